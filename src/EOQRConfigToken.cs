/*
 * Holds an effect's editable polygon of 4 or 8 control points, each paired with a texture
 * coordinate, plus feather settings. Reinit resets both arrays to the unit square. BuildRegion
 * copies them into the held polygonal region, which Region returns without rebuilding. Clone uses
 * the copy constructor, which gives the copy its own arrays.
 */
using System;
using System.Drawing;

using PaintDotNet;

namespace PaintDotNet.Effects
{
	internal class EOQRConfigToken : EffectConfigToken
	{
		public PointF[] m_verts;
		public PointF[] tcoords;
		private EOFC.PolygonalRegion2D prgn;
		public bool Feather;
		public float FeatherRadius;

		public EOQRConfigToken(int controlPoints) : base()
		{
            this.Feather = false;		
            this.FeatherRadius = 10;
            Reinit(controlPoints);
		}

		protected EOQRConfigToken(EOQRConfigToken copyMe)
		{
			int vsize = copyMe.m_verts.Length;

			prgn = new EOFC.PolygonalRegion2D(copyMe.prgn);

            m_verts = new PointF[vsize];
            tcoords = new PointF[vsize];
            this.Feather = copyMe.Feather;
            this.FeatherRadius = copyMe.FeatherRadius;

			for (int i = 0; i < copyMe.m_verts.Length; i++)
			{
                m_verts[i] = copyMe.m_verts[i];                
                tcoords[i] = copyMe.tcoords[i];
			}
		}

		public EOFC.PolygonalRegion2D BuildRegion()
		{
			int vertexCount = m_verts.Length;
            // The same region instance is cleared and refilled on each call, so Region reflects
            // edits to m_verts only after this runs.
            prgn.Clear();
			
			for (int i = 0; i < vertexCount; i++) 
			{
				prgn.AddVertex(m_verts[i].X, m_verts[i].Y, tcoords[i].X, tcoords[i].Y);
			}

			return prgn;
		}

		public override object Clone()
		{
			return new EOQRConfigToken(this);
		}

		public EOFC.PolygonalRegion2D Region
		{
			get 
			{				
				return prgn;
			}
		}

		public void Reinit(int controlPoints)
		{
			// Any count other than 4 or 8 throws before a field is touched, leaving the token as
			// it was.
			if ((controlPoints != 4) && (controlPoints != 8))
				throw new ArgumentException(
					String.Format(
					"Invalid number of polygon control points: {0}. " +
					"This number must be 4 or 8.", controlPoints)
					);

			prgn = new EOFC.PolygonalRegion2D();
			m_verts = new PointF[controlPoints];
			tcoords = new PointF[controlPoints];

			if (controlPoints == 4) 
			{
				m_verts[0] = new PointF(0, 0);
				m_verts[1] = new PointF(1, 0);
				m_verts[2] = new PointF(1, 1);
				m_verts[3] = new PointF(0, 1);

				// Texture coordinates start equal to the vertices, so the first mapping is the
				// identity on the unit square.
				tcoords[0] = new PointF(0, 0);
				tcoords[1] = new PointF(1, 0);
				tcoords[2] = new PointF(1, 1);
				tcoords[3] = new PointF(0, 1);
			} 
			else 
			{
				// The eight points walk the square's perimeter from (0, 0), each corner followed
				// by the midpoint of the next edge.
				m_verts[0] = new PointF(0.0f, 0.0f);
				m_verts[1] = new PointF(0.5f, 0.0f);
				m_verts[2] = new PointF(1.0f, 0.0f);
				m_verts[3] = new PointF(1.0f, 0.5f);
				m_verts[4] = new PointF(1.0f, 1.0f);
				m_verts[5] = new PointF(0.5f, 1.0f);
				m_verts[6] = new PointF(0.0f, 1.0f);
				m_verts[7] = new PointF(0.0f, 0.5f);

				tcoords[0] = new PointF(0.0f, 0.0f);
				tcoords[1] = new PointF(0.5f, 0.0f);
				tcoords[2] = new PointF(1.0f, 0.0f);
				tcoords[3] = new PointF(1.0f, 0.5f);
				tcoords[4] = new PointF(1.0f, 1.0f);
				tcoords[5] = new PointF(0.5f, 1.0f);
				tcoords[6] = new PointF(0.0f, 1.0f);
				tcoords[7] = new PointF(0.0f, 0.5f);

			}
		}

	}
}
