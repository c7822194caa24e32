/*
 * Base for renderers whose outline comes from a subclass's CreateShapePath, filled as a framed
 * glossy button. The under layer fills the full outline with Color1 to Color2 and a black shade,
 * then fills an inset copy again; the upper layer puts a white sheen on that inset copy. Offset
 * makes the inset copy by moving every path point sideways by CalcFrameSize(data) and rebuilding
 * the path with the same point types, using VectorF for the 2D arithmetic. Every caller disposes
 * the path it gets, so CreateShapePath must return a new one each time.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AquaMaker.Renderers
{
    internal abstract class ShapeRenderer : Renderer
    {
        protected abstract GraphicsPath CreateShapePath(Data data, RectangleF shapeRect);

        internal override bool IsBorderUsed { get { return true; } }

        protected override void RenderUpperLayer(Data data, Graphics g, Bitmap bmp, RectangleF shapeRect)
        {
            using (var path = CreateInnerPath(data, shapeRect)) {
                FillPathWithLinearGradation(g, path,
                                            Color.FromArgb(255, 255, 255, 255),
                                            Color.FromArgb(0, 255, 255, 255),
                                            new[] { 0f, 0.08f, 0.85f, 1f, 1f },
                                            new[] { 0f, 0.1f, 0.5f, 0.51f, 1f });
            }
        }

        protected override void RenderUnderLayer(Data data, Graphics g, Bitmap bmp, RectangleF shapeRect)
        {
            using (var shapePath = CreateShapePath(data, shapeRect)) {
                FillPathWithLinearGradation(g, shapePath,
                                            data.Color1.ToColor(), data.Color2.ToColor(), null, null);
                // Semi-transparent black fading to clear shades the colour fill just drawn toward
                // one end.
                FillPathWithLinearGradation(g, shapePath,
                                            Color.FromArgb(128, 0, 0, 0),
                                            Color.FromArgb(0, 0, 0, 0), null, null);
            }

            // The inset path is filled again, so the frame band stays visible only between the
            // outline and the inset edge.
            using (var innerPath = CreateInnerPath(data, shapeRect)) {
                FillPathWithLinearGradation(g, innerPath,
                                            data.Color1.ToColor(), data.Color2.ToColor(), new[] { 0f, 0.7f, 1f }, new[] { 0f, 0.55f, 1f });
                FillPathWithLinearGradation(g, innerPath,
                                            Color.FromArgb(0, 255, 255, 255), Color.FromArgb(255, 255, 255, 255), new[] { 0f, 0f, 0.8f }, new[] { 0f, 0.8f, 1f });
            }

        }

        private GraphicsPath CreateInnerPath(Data data, RectangleF shapeRect)
        {
            // The frame size is the offset distance; which side the points move to depends on its
            // sign and on the outline's winding.
            int step = CalcFrameSize(data);
            using (var path = CreateShapePath(data, shapeRect)) {
                // Offset builds a new path from copied point and type arrays, so the source path
                // can be disposed when this using block ends.
                return Offset(path, step);
            }
        }

        #region WMA2パッチからの移植

        /// <summary>
        /// Moves each point of path by offset, perpendicular to its neighbouring edges, and returns
        /// a new path that the caller must dispose. Neighbours come from GetPreviousPoint and
        /// GetNextPoint, which wrap around at the ends of closed figures. Point types are copied
        /// unchanged, so curve control points move the same way as line points. A null path, or one
        /// with fewer than two points, throws.
        /// </summary>
        public static GraphicsPath Offset(GraphicsPath path, float offset)
        {
            if (path == null) {
                throw new ArgumentNullException("path");
            }
            if (path.PointCount < 2) {
                throw new ArgumentException(null, "path");
            }

            var offsetPoints = new PointF[path.PointCount];

            for (int i = 0; i < path.PointCount; i++) {
                var current = path.PathPoints[i];
                var prev = GetPreviousPoint(path, i);
                var next = GetNextPoint(path, i);

                var offsetPoint = Offset(prev, current, next, offset);
                offsetPoints[i] = offsetPoint;
            }

            return new GraphicsPath(offsetPoints, path.PathTypes);
        }

        /// <summary>
        /// Scans forward from index + 1 for the first point flagged CloseSubpath, moves index to it
        /// and returns that point; returns null if there is none.
        /// </summary>
        private static PointF? GetClosingPoint(GraphicsPath path, ref int index)
        {
            for (int i = index + 1; i < path.PointCount; i++) {
                if (IsClosingPoint(path, i)) {
                    index = i;
                    return path.PathPoints[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Scans backward from index - 1 for the nearest point typed exactly Start, moves index to
        /// it and returns that point; returns null if there is none.
        /// </summary>
        private static PointF? GetStartingPoint(GraphicsPath path, ref int index)
        {
            for (int i = index - 1; i >= 0; i--) {
                if (IsStartingPoint(path, i)) {
                    index = i;
                    return path.PathPoints[i];
                }
            }
            return null;
        }

        /// <summary>
        /// For a figure's start point, the previous point wraps round to the figure's closing
        /// point. If that closing point duplicates the start, the point before the closing point is
        /// taken instead. A start with no closing point after it gets a mirrored point: for
        /// example, current (10, 0) and next (20, 0) give (0, 0), extending the first edge
        /// backward.
        /// </summary>
        private static PointF GetPreviousPoint(GraphicsPath path, int index)
        {
            if (IsStartingPoint(path, index)) {
                int i = index;
                PointF? closingPoint = GetClosingPoint(path, ref i);
                if (closingPoint.HasValue) {
                    if (closingPoint.Value != path.PathPoints[index]) {
                        return closingPoint.Value;
                    } else {
                        return GetPreviousPoint(path, i);
                    }
                }
            } else {
                return path.PathPoints[index - 1];
            }

            var current = path.PathPoints[index];
            var next = path.PathPoints[index + 1];

            return current + VectorF.Subtract(current, next);
        }

        /// <summary>
        /// Works like GetPreviousPoint in reverse. A closing point wraps to its figure's start,
        /// stepping past it when both coincide, and any other point takes the point after it unless
        /// that point begins a new figure. The last point of an open figure gets current + (current
        /// - previous), extending its final edge.
        /// </summary>
        private static PointF GetNextPoint(GraphicsPath path, int index)
        {
            if (IsClosingPoint(path, index)) {
                int i = index;
                PointF? closingPoint = GetStartingPoint(path, ref i);
                if (closingPoint.HasValue) {
                    if (closingPoint.Value != path.PathPoints[index]) {
                        return closingPoint.Value;
                    } else {
                        return GetNextPoint(path, i);
                    }
                }
            } else if (index != path.PointCount - 1 && !IsStartingPoint(path, index + 1)) {
                return path.PathPoints[index + 1];
            }

            var current = path.PathPoints[index];
            var previous = path.PathPoints[index - 1];

            return current + VectorF.Subtract(current, previous);
        }

        private static bool IsClosingPoint(GraphicsPath path, int index)
        {
            // CloseSubpath is a flag bit combined with the point's line or curve type, so it is
            // tested with a mask.
            return (path.PathTypes[index] & (byte)PathPointType.CloseSubpath) == (byte)PathPointType.CloseSubpath;
        }

        private static bool IsStartingPoint(GraphicsPath path, int index)
        {
            return path.PathTypes[index] == (byte)PathPointType.Start;
        }

        /// <summary>
        /// Shifts both edges that meet at current by |offset| to the same side and returns where
        /// the shifted lines cross, giving a mitred corner. For example, with prev (0, 10), current
        /// (0, 0), next (10, 0) and offset 1, the next edge moves by about (0, 1) and the previous
        /// edge by about (1, 0). The lines y = 1 and x = 1 then meet at (1, 1).
        /// </summary>
        private static PointF Offset(PointF prev, PointF current, PointF next, float offset)
        {
            var nextVector = VectorF.Subtract(next, current);
            nextVector = nextVector.DegreeRotate(Math.Sign(offset) * 90);
            nextVector = nextVector.Normalize() * Math.Abs(offset);

            var currentNext = current + nextVector;
            var nextNext = next + nextVector;

            var prevVector = VectorF.Subtract(prev, current);
            // The previous edge points the opposite way along the outline, so it is turned by the
            // opposite angle to end up on the same side.
            prevVector = prevVector.DegreeRotate(-Math.Sign(offset) * 90);
            prevVector = prevVector.Normalize() * Math.Abs(offset);

            var currentPrev = current + prevVector;
            var prevPrev = prev + prevVector;

            PointF intersection = VectorF.GetIntersection(currentNext, nextNext, currentPrev, prevPrev);

            // When the edges are parallel there is no crossing, so the point is simply moved out
            // along the next edge's normal.
            if (intersection.IsEmpty) {
                intersection = current + nextVector;
            }

            return intersection;
        }

        /// <summary>
        /// A 2D float vector for point arithmetic, where adding a VectorF to a PointF gives the
        /// moved PointF.
        /// </summary>
        [Serializable]
        public struct VectorF : IFormattable, IEquatable<VectorF>
        {
            private float _x;
            private float _y;

            public VectorF(float x, float y)
            {
                _x = x;
                _y = y;
            }

            public float X { get { return _x; } set { _x = value; } }
            public float Y { get { return _y; } set { _y = value; } }

            public double Length { get { return Math.Sqrt(_x * _x + _y * _y); } }

            /// <summary>
            /// Rotates by an angle in radians with the standard rotation matrix; in screen
            /// coordinates, where y grows downward, a positive angle turns clockwise.
            /// </summary>
            public VectorF Rotate(double angle)
            {
                var cos = (float)Math.Cos(angle);
                var sin = (float)Math.Sin(angle);
                return new VectorF(_x * cos - _y * sin,
                                   _x * sin + _y * cos);
            }

            public VectorF DegreeRotate(double angle)
            {
                return Rotate(DegreeToRadian(angle));
            }

            /// <summary>
            /// Finds where the two infinite lines through the segment ends cross, as the parameter
            /// t along the first line. t is not clamped, so the point may lie outside both
            /// segments. d is zero for parallel lines, and that case is reported as PointF.Empty.
            /// </summary>
            public static PointF GetIntersection(PointF start1, PointF end1, PointF start2, PointF end2)
            {
                float d = (end1.X - start1.X) * (end2.Y - start2.Y) - (end1.Y - start1.Y) * (end2.X - start2.X);

                if (d == 0) return PointF.Empty;

                float da = (start1.Y - start2.Y) * (end2.X - start2.X) - (start1.X - start2.X) * (end2.Y - start2.Y);
                float t = da / d;

                return new PointF(start1.X + t * (end1.X - start1.X), start1.Y + t * (end1.Y - start1.Y));
            }

            public static PointF Add(PointF point, VectorF vector)
            {
                return new PointF(point.X + vector._x, point.Y + vector._y);
            }

            public static VectorF Add(VectorF vector1, VectorF vector2)
            {
                return new VectorF(
                    vector1._x + vector2._x,
                    vector1._y + vector2._y);
            }

            public static VectorF Divide(VectorF vector, float scalar)
            {
                return vector * (1 / scalar);
            }

            public static VectorF Multiply(float scalar, VectorF vector)
            {
                return new VectorF(vector._x * scalar, vector._y * scalar);
            }

            public static VectorF Multiply(VectorF vector, float scalar)
            {
                return Multiply(scalar, vector);
            }

            public static VectorF operator *(float scalar, VectorF vector)
            {
                return Multiply(scalar, vector);
            }

            public static VectorF operator *(VectorF vector, float scalar)
            {
                return Multiply(scalar, vector);
            }

            public static PointF operator -(PointF point, VectorF vector)
            {
                return Subtract(point, vector);
            }

            public static PointF operator +(VectorF vector, PointF point)
            {
                return Add(point, vector);
            }

            public static PointF operator +(PointF point, VectorF vector)
            {
                return Add(point, vector);
            }

            public static VectorF operator +(VectorF vector1, VectorF vector2)
            {
                return Add(vector1, vector2);
            }

            public static VectorF operator /(VectorF vector, float scalar)
            {
                return Divide(vector, scalar);
            }

            public static VectorF Subtract(PointF point1, PointF point2)
            {
                return new VectorF(point1.X - point2.X, point1.Y - point2.Y);
            }

            public static PointF Subtract(PointF point, VectorF vector)
            {
                return new PointF(point.X - vector._x, point.Y - vector._y);
            }

            /// <summary>
            /// Gives the signed angle from vector1 to vector2 in radians, in (-π, π], from the
            /// cross product taken as the sine and the dot product taken as the cosine.
            /// </summary>
            public static double AngleBetween(VectorF vector1, VectorF vector2)
            {
                var sin = vector1._x * vector2._y - vector2._x * vector1._y;
                var cos = vector1._x * vector2._x + vector1._y * vector2._y;

                return Math.Atan2(sin, cos);
            }

            private static double RadianToDegree(double angle)
            {
                return angle * 180 / Math.PI;
            }

            private static double DegreeToRadian(double angle)
            {
                return angle * Math.PI / 180;
            }

            public static double DegreeAngleBetween(VectorF vector1, VectorF vector2)
            {
                return RadianToDegree(AngleBetween(vector1, vector2));
            }

            public VectorF Normalize()
            {
                // A zero vector is returned unchanged instead of being divided by zero.
                if (Length == 0) {
                    return this;
                }

                return this / (float)Length;
            }

            public override string ToString()
            {
                return ToString(null, null);
            }

            /// <summary>
            /// Applies the same format to both components and joins them with a semicolon, as in
            /// "1;2".
            /// </summary>
            public string ToString(string format, IFormatProvider provider)
            {
                string full = "{0:" + format + "};{1:" + format + "}";

                return string.Format(provider, full, _x, _y);
            }

            public override int GetHashCode()
            {
                return _x.GetHashCode() ^ _y.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                if (obj == null || !(obj is VectorF)) {
                    return false;
                }

                return Equals(this, (VectorF)obj);
            }

            public bool Equals(VectorF value)
            {
                return Equals(this, value);
            }

            public static bool Equals(VectorF vector1, VectorF vector2)
            {
                return vector1._x.Equals(vector2._x) &&
                       vector1._y.Equals(vector2._y);
            }
        }

        #endregion
    }
}
