/*
 * Builds a closed GraphicsPath for a rectangle whose corners are rounded only where the Corners
 * flags ask, inset by half the line width and shrunk by the line width plus one.
 */
namespace FensaLio.UI.Controls
{
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public static class GraphUtil
    {
        public static GraphicsPath RoundRectangle(Rectangle r2, int radius, Corners corners, int lineWidth)
        {
            int liftWidth = lineWidth * 2;
            int halfWidth = lineWidth / 2;

            // For r2 = (0,0,100,40) and lineWidth 2, halfWidth is 1 and r ends as (1,1,97,37).
            Rectangle r = new Rectangle(r2.X + halfWidth, r2.Y + halfWidth, r2.Width, r2.Height);

            r.Width -= lineWidth + 1;
            r.Height -= lineWidth + 1;

            // Used as the arc's bounding-square size: radius 10 with lineWidth 2 gives 14, clamped
            // below to r's width and then its height so the arcs fit.
            int minDiameter = radius + liftWidth;

            if (minDiameter > r.Width)
            {
                minDiameter = r.Width;
            }
            
            if (minDiameter > r.Height)
            {
                minDiameter = r.Height;
            }

            GraphicsPath path = new GraphicsPath();

            // A radius of zero or less gives a plain rectangle and ignores the corner flags.
            if (radius <= 0)
            {
                path.AddRectangle(r);
            }
            else
            {
                // Corners are added clockwise from the top left; GraphicsPath joins each segment
                // to the previous one with a straight line, forming the edges.
                if ((corners & Corners.TopLeft) == Corners.TopLeft)
                {
                    path.AddArc(r.Left, r.Top, minDiameter, minDiameter, 180, 90);
                }
                else
                {
                    // A zero-length line at the corner point makes the edges meet in a square
                    // corner there.
                    path.AddLine(r.Left, r.Top, r.Left, r.Top);
                }

                if ((corners & Corners.TopRight) == Corners.TopRight)
                {
                    path.AddArc(r.Right - minDiameter, r.Top, minDiameter, minDiameter, 270, 90);
                }
                else
                {
                    path.AddLine(r.Right, r.Top, r.Right, r.Top);
                }

                if ((corners & Corners.BottomRight) == Corners.BottomRight)
                {
                    path.AddArc(r.Right - minDiameter, r.Bottom - minDiameter, minDiameter, minDiameter, 0, 90);
                }
                else
                {
                    path.AddLine(r.Right, r.Bottom, r.Right, r.Bottom);
                }
                
                if ((corners & Corners.BottomLeft) == Corners.BottomLeft)
                {
                    path.AddArc(r.Left, r.Bottom - minDiameter, minDiameter, minDiameter, 90, 90);
                }
                else
                {
                    path.AddLine(r.Left, r.Bottom, r.Left, r.Bottom);
                }

                // Closing adds the left edge back to the first corner.
                path.CloseFigure();
            }

            return path;
        }
    }
}
