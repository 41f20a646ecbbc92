/*
 * Creates Box2D bodies in the shared GameWorld from a game object's UserData, material values and
 * position. CreateBody first builds a BodyDef and adds the body to the world. It then attaches
 * fixtures whose geometry comes either from the texture rectangle, for boxes and circles, or from
 * a table of polygon points, for compound outlines. Every length and position is divided by
 * GameWorld's WorldScale before it reaches Box2D.
 */
using System;
using System.Collections.Generic;
using Box2D.XNA;
using Microsoft.Xna.Framework;

namespace TheGame.Core.Physics
{
    public class BodyCreator
    {
        public enum Shape
        {
            Box,
            Curcle,
            Other
        }

        /// <summary>
        /// The body is already part of the world before its fixtures are made, so an exception for
        /// an unknown shape or a missing geomInfo leaves a body without fixtures in the world.
        /// material needs at least three entries: density, friction and restitution.
        /// </summary>
        public static Body CreateBody(UserData userData, BodyType bodyType, string shape, double[] material,
                                      Vector2 position, int[,,] geomInfo, bool isSensor = false)
        {
            var bodyDef = CreateBodyDef(bodyType, position, userData, false, false, true, 0, 0);
            var body = GameWorld.GetInstance().World.CreateBody(bodyDef);
            CreateFixtureDef(body, shape, bodyType, material, userData, isSensor, geomInfo);

            return body;
        }

        private static BodyDef CreateBodyDef(BodyType bodyType, Vector2 position, UserData userData,
                                              bool fixedRotation, bool bullet, bool allowSleep, float linearDamping,
                                              float angularDamping)
        {
            // Bodies rotate freely, are not bullets, may sleep and have no damping.
            // userData.rotation is taken in degrees and converted to radians.
            return new BodyDef()
            {
                type = bodyType, //set the body type
                position = new Vector2(position.X, position.Y) /GameWorld.GetInstance().WorldScale,
                userData = userData,
                fixedRotation = fixedRotation,
                bullet = bullet,
                allowSleep = allowSleep,
                linearDamping = linearDamping,
                angularDamping = angularDamping,
                angle = MathHelper.ToRadians(userData.rotation) //angle in radians
            };
        }

        private static void CreateFixtureDef(Body body, string shape, BodyType bodyType, double[] material, UserData userData, bool isSensor, int[,,] geomInfo)
        {
            var fixtureDef = new FixtureDef();
            // Static and kinematic bodies get zero density, since Box2D gives mass only to dynamic
            // bodies, so material[0] is ignored for them.
            if (bodyType == BodyType.Dynamic)
                fixtureDef.density = (float) material[0]; //mass settings
            else
                fixtureDef.density = 0;
            fixtureDef.friction = (float) material[1];
                                       //friction when another body is in contact
            fixtureDef.restitution = (float) material[2];
                                                          //Bounciness: needs to be above 0.1f for good restitution
            fixtureDef.isSensor = isSensor;
            switch (shape)
            {
                case "Rectangle":
                case "Square":
                    fixtureDef.shape = CreatePolygonShape(userData);
                    body.CreateFixture(fixtureDef);
                    break;
                case "Circle":
                    fixtureDef.shape = CreateCircleShape(userData);
                    body.CreateFixture(fixtureDef);
                    break;
                case "T":
                case "V":
                case "ST":
                case "Cross":
                    // Compound outlines need geomInfo. Each polygon in it becomes a separate
                    // fixture with the same material and sensor flag, which lets a non-convex
                    // outline be built from convex pieces.
                    if (geomInfo != null)
                    {
                        var shapes = CreateShape(geomInfo, userData);
                        foreach (var polygonShape in shapes)
                        {
                            fixtureDef.shape = polygonShape;
                            body.CreateFixture(fixtureDef);
                        }
                    }
                    else
                    {
                        throw new ArgumentNullException("geomInfo");
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException("shape");
            }
        }

        private static CircleShape CreateCircleShape(UserData userData)
        {
            var circleShape = new CircleShape();
            // The radius is half the texture width, so the circle fits the sprite's width whatever
            // its height.
            circleShape._radius = userData.textureRectangle.Width/2/
                                  GameWorld.GetInstance().WorldScale;
            return circleShape;
        }

        private static PolygonShape CreatePolygonShape(UserData userData)
        {
            var polygonShape = new PolygonShape();
            // SetAsBox takes half-widths, hence the halving of the texture size.
            polygonShape.SetAsBox(userData.textureRectangle.Width/2/GameWorld.GetInstance().WorldScale,
                                  userData.textureRectangle.Height/2/GameWorld.GetInstance().WorldScale);
            return polygonShape;
        }

        private static List<PolygonShape> CreateShape(int[,,] geomInfo, UserData userData)
        {
            var polygonShapes = new List<PolygonShape>();
            // geomInfo is indexed [polygon, vertex, axis]: every polygon has the same vertex
            // count, and axis 0 is x while axis 1 is y.
            for (int i = 0; i < geomInfo.GetLength(0); i++)
            {
                var polygonShape = new PolygonShape();
                var vertices = new Vector2[geomInfo.GetLength(1)];
                for (int j = 0; j < geomInfo.GetLength(1); j++)
                {
                    // Points are multiplied by userData.scale before the unit conversion. With
                    // scale 0.5 and a WorldScale of 50, the point (20, -10) becomes (0.2, -0.1).
                    var vector2 = new Vector2(geomInfo[i, j, 0]*userData.scale/
                                              GameWorld.GetInstance().WorldScale,
                                              geomInfo[i, j, 1]*userData.scale/
                                              GameWorld.GetInstance().WorldScale);
                    vertices.SetValue(vector2, j);
                }
                polygonShape.Set(vertices, vertices.Length);
                polygonShapes.Add(polygonShape);
            }
            return polygonShapes;
        }
    }
}
