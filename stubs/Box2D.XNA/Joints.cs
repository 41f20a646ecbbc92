// Plain stand-in for Box2D.XNA's revolute and prismatic joints (see World.cs). Each joint
// drives bodyA against the ground it is fixed to: a revolute joint keeps its anchor in place
// and its motor turns the body; a prismatic joint keeps the body on its axis, inside its limits,
// moved by its motor.
using System;
using Microsoft.Xna.Framework;

namespace Box2D.XNA
{
    public abstract class JointDef
    {
        public Body bodyA;
        public Body bodyB;
        public bool collideConnected;

        internal abstract Joint Create();
    }

    public abstract class Joint
    {
        internal Body bodyA;
        internal Body bodyB;
        internal bool collideConnected;

        protected Joint(JointDef def)
        {
            bodyA = def.bodyA;
            bodyB = def.bodyB;
            collideConnected = def.collideConnected;
        }

        internal abstract void Step(float dt);
    }

    public class RevoluteJointDef : JointDef
    {
        public Vector2 anchor;
        public bool enableMotor;
        public float motorSpeed;
        public float maxMotorTorque;

        public void Initialize(Body bodyA, Body bodyB, Vector2 anchor)
        {
            this.bodyA = bodyA;
            this.bodyB = bodyB;
            this.anchor = anchor;
        }

        internal override Joint Create()
        {
            return new RevoluteJoint(this);
        }
    }

    public class RevoluteJoint : Joint
    {
        readonly Vector2 anchor;
        readonly Vector2 localAnchor;
        readonly bool enableMotor;
        readonly float motorSpeed;

        internal RevoluteJoint(RevoluteJointDef def) : base(def)
        {
            anchor = def.anchor;
            enableMotor = def.enableMotor;
            motorSpeed = def.motorSpeed;
            Transform xf;
            bodyA.GetTransform(out xf);
            localAnchor = xf.ToLocal(anchor);
        }

        /// <summary>
        /// This stub sets the body's transform directly and ignores maxMotorTorque and any motion
        /// of bodyB; Box2D.XNA solves the joint as a constraint with a torque limit.
        /// </summary>
        internal override void Step(float dt)
        {
            if (bodyA.GetBodyType() == BodyType.Static)
                return;
            var angle = bodyA.GetAngle() + (enableMotor ? motorSpeed * dt : 0);
            var xf = new Transform(Vector2.Zero, angle);
            bodyA.SetTransform(anchor - xf.ToWorld(localAnchor), angle);
        }
    }

    public class PrismaticJointDef : JointDef
    {
        public Vector2 anchor;
        public Vector2 axis;
        public bool enableLimit;
        public float lowerTranslation;
        public float upperTranslation;
        public bool enableMotor;
        public float motorSpeed;
        public float maxMotorForce;

        public void Initialize(Body bodyA, Body bodyB, Vector2 anchor, Vector2 axis)
        {
            this.bodyA = bodyA;
            this.bodyB = bodyB;
            this.anchor = anchor;
            this.axis = Vector2.Normalize(axis);
        }

        internal override Joint Create()
        {
            return new PrismaticJoint(this);
        }
    }

    public class PrismaticJoint : Joint
    {
        readonly Vector2 origin;
        readonly float angle;
        readonly Vector2 axis;
        readonly bool enableLimit;
        readonly float lower;
        readonly float upper;
        readonly bool enableMotor;
        float motorSpeed;
        float translation;

        internal PrismaticJoint(PrismaticJointDef def) : base(def)
        {
            origin = bodyA.GetPosition();
            angle = bodyA.GetAngle();
            axis = def.axis;
            enableLimit = def.enableLimit;
            lower = def.lowerTranslation;
            upper = def.upperTranslation;
            enableMotor = def.enableMotor;
            motorSpeed = def.motorSpeed;
        }

        /// <summary>
        /// Returns the value stored by the last Step, or zero before the first one; Box2D.XNA
        /// computes it from the bodies' current positions.
        /// </summary>
        public float GetJointTranslation()
        {
            return translation;
        }

        public float GetLowerLimit()
        {
            return lower;
        }

        public float GetUpperLimit()
        {
            return upper;
        }

        public float GetMotorSpeed()
        {
            return motorSpeed;
        }

        public void SetMotorSpeed(float speed)
        {
            motorSpeed = speed;
        }

        /// <summary>
        /// This stub ignores maxMotorForce and clamps the position directly to the limits, unlike
        /// Box2D.XNA.
        /// </summary>
        internal override void Step(float dt)
        {
            if (bodyA.GetBodyType() == BodyType.Static)
                return;
            translation = Vector2.Dot(bodyA.GetPosition() - origin, axis) + (enableMotor ? motorSpeed * dt : 0);
            if (enableLimit)
                translation = Math.Max(lower, Math.Min(upper, translation));
            bodyA.SetTransform(origin + axis * translation, angle);
        }
    }
}
