// Plain stand-in for Box2D.XNA's shapes and its overlap test (see World.cs).
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Box2D.XNA
{
    public abstract class Shape
    {
        internal abstract bool TestPoint(Transform xf, Vector2 point);
    }

    public class CircleShape : Shape
    {
        public float _radius;

        /// <summary>
        /// The circle is centred on the body origin, since this stub keeps no local centre; Box2D's
        /// CircleShape tests against its _p offset carried into world space.
        /// </summary>
        internal override bool TestPoint(Transform xf, Vector2 point)
        {
            return Vector2.DistanceSquared(xf.Position, point) <= _radius * _radius;
        }
    }

    public class PolygonShape : Shape
    {
        internal Vector2[] Vertices { get; private set; } = new Vector2[0];

        /// <summary>
        /// Both setters here store only the vertices; Box2D's PolygonShape also computes the edge
        /// normals and the centroid, which this stub does not keep.
        /// </summary>
        public void SetAsBox(float hx, float hy)
        {
            Vertices = new[] { new Vector2(-hx, -hy), new Vector2(hx, -hy), new Vector2(hx, hy), new Vector2(-hx, hy) };
        }

        public void Set(Vector2[] vertices, int count)
        {
            Vertices = new Vector2[count];
            Array.Copy(vertices, Vertices, count);
        }

        /// <summary>A convex polygon holds the point when it lies on the same side of every edge, in either winding.</summary>
        internal override bool TestPoint(Transform xf, Vector2 point)
        {
            var local = xf.ToLocal(point);
            int left = 0, right = 0;
            for (var i = 0; i < Vertices.Length; i++)
            {
                var a = Vertices[i];
                var b = Vertices[(i + 1) % Vertices.Length];
                var cross = (b.X - a.X) * (local.Y - a.Y) - (b.Y - a.Y) * (local.X - a.X);
                if (cross > 0) left++;
                if (cross < 0) right++;
            }
            return left == 0 || right == 0;
        }
    }

    /// <summary>
    /// Contacts here come only from a yes-or-no separating axis test, with no manifold or contact
    /// points as Box2D's collision routines produce.
    /// </summary>
    static class Collision
    {
        /// <summary>Separating axis test of two convex fixtures (circles or polygons) in world space.</summary>
        internal static bool Overlap(Fixture a, Fixture b)
        {
            Vector2[] pa = WorldVertices(a), pb = WorldVertices(b);
            Vector2 ca = a.GetBody().GetPosition(), cb = b.GetBody().GetPosition();
            if (pa == null && pb == null)
                return Vector2.Distance(ca, cb) < Radius(a) + Radius(b);

            var axes = new List<Vector2>();
            AddNormals(pa, axes);
            AddNormals(pb, axes);
            if (pa == null)
                axes.Add(Closest(pb, ca) - ca);
            if (pb == null)
                axes.Add(Closest(pa, cb) - cb);

            foreach (var axis in axes)
            {
                if (axis == Vector2.Zero)
                    continue;
                var n = Vector2.Normalize(axis);
                float minA, maxA, minB, maxB;
                Project(pa, ca, Radius(a), n, out minA, out maxA);
                Project(pb, cb, Radius(b), n, out minB, out maxB);
                if (maxA <= minB || maxB <= minA)
                    return false;
            }
            return true;
        }

        static Vector2[] WorldVertices(Fixture fixture)
        {
            var polygon = fixture.Shape as PolygonShape;
            if (polygon == null)
                return null;
            Transform xf;
            fixture.GetBody().GetTransform(out xf);
            return Array.ConvertAll(polygon.Vertices, xf.ToWorld);
        }

        static float Radius(Fixture fixture)
        {
            var circle = fixture.Shape as CircleShape;
            return circle == null ? 0 : circle._radius;
        }

        static void AddNormals(Vector2[] vertices, List<Vector2> axes)
        {
            if (vertices == null)
                return;
            for (var i = 0; i < vertices.Length; i++)
            {
                var edge = vertices[(i + 1) % vertices.Length] - vertices[i];
                axes.Add(new Vector2(-edge.Y, edge.X));
            }
        }

        static Vector2 Closest(Vector2[] vertices, Vector2 point)
        {
            var closest = vertices[0];
            foreach (var vertex in vertices)
                if (Vector2.DistanceSquared(vertex, point) < Vector2.DistanceSquared(closest, point))
                    closest = vertex;
            return closest;
        }

        static void Project(Vector2[] vertices, Vector2 centre, float radius, Vector2 axis, out float min, out float max)
        {
            if (vertices == null)
            {
                var c = Vector2.Dot(centre, axis);
                min = c - radius;
                max = c + radius;
                return;
            }
            min = float.MaxValue;
            max = float.MinValue;
            foreach (var vertex in vertices)
            {
                var d = Vector2.Dot(vertex, axis);
                min = Math.Min(min, d);
                max = Math.Max(max, d);
            }
        }
    }
}
