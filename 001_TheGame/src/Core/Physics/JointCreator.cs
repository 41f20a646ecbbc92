/*
 * Builds revolute and prismatic joints between a body and the ground and adds them to the one
 * physics world held by GameWorld. The new joint is returned to the caller. A prismatic joint has
 * its motor turned around at its limits only after it is also passed to
 * GameWorld.AddPrismaticJoint, because GameWorld.Update checks only the joints in that list.
 */
using Box2D.XNA;
using Microsoft.Xna.Framework;

namespace TheGame.Core.Physics
{
    /// <summary>Fixes joint blocks on the ground.</summary>
    public static class JointCreator
    {
        /// <summary>
        /// With the optional arguments left out, the joint is a free hinge: no motor, zero speed
        /// and torque, and the two bodies do not collide with each other.
        /// </summary>
        public static RevoluteJoint CreateRevolute(Body body, Body ground, Vector2 anchor, bool collideConnected = false,
                                                   bool enableMotor = false, float motorSpeed = 0, float maxMotorTorque = 0)
        {
            var jointDef = new RevoluteJointDef
            {
                collideConnected = collideConnected,
                enableMotor = enableMotor,
                motorSpeed = motorSpeed,
                maxMotorTorque = maxMotorTorque
            };
            jointDef.Initialize(body, ground, anchor);
            // The cast holds because the world builds the joint type that matches the def it is
            // given, so a RevoluteJointDef gives a RevoluteJoint.
            return (RevoluteJoint)GameWorld.GetInstance().World.CreateJoint(jointDef);
        }

        public static PrismaticJoint CreatePrismatic(Body body, Body ground, Vector2 anchor, Vector2 axis, bool collideConnected,
                                                     bool enableLimit, float lower, float upper,
                                                     bool enableMotor, float motorSpeed, float maxMotorForce)
        {
            var jointDef = new PrismaticJointDef
            {
                collideConnected = collideConnected,
                enableLimit = enableLimit,
                lowerTranslation = lower,
                upperTranslation = upper,
                enableMotor = enableMotor,
                motorSpeed = motorSpeed,
                maxMotorForce = maxMotorForce
            };
            // The anchor and axis are in world coordinates. Lower and upper are translations along
            // the axis in metres, and GameWorld.Update compares them with the motor speed to send
            // the body back the other way.
            jointDef.Initialize(body, ground, anchor, axis);
            return (PrismaticJoint)GameWorld.GetInstance().World.CreateJoint(jointDef);
        }
    }
}
