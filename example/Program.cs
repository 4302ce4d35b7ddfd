/*
 * Builds a CondHSConfigToken and an EOQRConfigToken, edits clones or originals, and prints the
 * results. The printout shows which fields HaveAction reacts to, how BuildRegion pairs points, and
 * that clones keep their own points.
 */
using System;
using System.Drawing;
using PaintDotNet.Effects;

namespace Example
{
    // Does the host's part: makes the tokens, clones them as the host does and reads them back.
    class Program
    {
        static void Main()
        {
            CondHSConfigToken hs = new CondHSConfigToken(0.5, 0.7, 20);
            CondHSConfigToken hsCopy = (CondHSConfigToken)hs.Clone();
            // Only the copy loses its actions, so the printed pair sets an edited copy against an
            // unchanged original.
            hsCopy.HueAction = 0;
            hsCopy.LAction = 0;
            Console.WriteLine("CondHS HaveAction: original {0}, copy with no actions {1}", hs.HaveAction(), hsCopy.HaveAction());

            EOQRConfigToken qr = new EOQRConfigToken(8);
            qr.m_verts[1] = new PointF(0.5f, 0.2f);
            // Vertex i is paired with texture point i. Vertex 1 therefore prints (0.5, 0.2) next
            // to its untouched texture point (0.5, 0).
            EOFC.PolygonalRegion2D region = qr.BuildRegion();
            Console.WriteLine("Region built from 8 points:");
            for (int i = 0; i < region.m_verts.Count; i++)
                Console.WriteLine("  vertex {0} texture {1}", region.m_verts[i], region.tcoords[i]);

            // The clone is taken before the next edit, so it still holds (0.5, 0.2).
            EOQRConfigToken qrCopy = (EOQRConfigToken)qr.Clone();
            qr.m_verts[1] = new PointF(0.9f, 0.9f);
            Console.WriteLine("After moving the original's point 1 to {0}, the copy keeps {1}", qr.m_verts[1], qrCopy.m_verts[1]);

            try
            {
                // Five points is expected to throw, so the message is printed and the program does
                // not crash.
                qr.Reinit(5);
            }
            catch (ArgumentException e)
            {
                Console.WriteLine("Reinit(5): {0}", e.Message);
            }
        }
    }
}
