/*
 * Builds four four-column tables, two per method, from the Lx_kei and Ly_kei arrays. Each positive
 * input cell yields one entry: a position, a rounded product of two per-row values, the absolute
 * distance of that position from pp.sy_* or pp.sx_* (scaled by Flag.Grid_1), and that product
 * times the squared distance. Sums are kept in a fixed end slot and copied into pp.jx_* and
 * pp.jy_*. The entries are then compacted so the sum row directly follows them, and shown in the
 * grids with a label column. Nejiri_3F and Nejiri_4F run the same steps on separate arrays and
 * grids, so neither depends on the other having run.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
namespace Cyvovex
{
	public partial class Form3_Tai_1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// dataGrid33 and dataGrid34 are filled by Nejiri_3F, and dataGrid43 and dataGrid44 by
		/// Nejiri_4F, one grid for each direction.
		/// </summary>
		private System.Windows.Forms.DataGridView dataGrid33;
		private System.Windows.Forms.DataGridView dataGrid34;
		private System.Windows.Forms.DataGridView dataGrid43;
		private System.Windows.Forms.DataGridView dataGrid44;

		private void Nejiri_3F ()
		{
			// Column 0 holds the row label and columns 1 to 3 hold the three computed values.
			dataGrid33.ColumnCount = 4;
			dataGrid33.Columns[0].Width = 60;
			dataGrid33.Columns[1].Width = 60;
			dataGrid33.Columns[2].Width = 100;
			dataGrid33.Columns[3].Width = 100;
			dataGrid34.ColumnCount = 4;
			dataGrid34.Columns[0].Width = 60;
			dataGrid34.Columns[1].Width = 60;
			dataGrid34.Columns[2].Width = 100;
			dataGrid34.Columns[3].Width = 100;
			int jx3Fcons;
			// Clearing is required because the sum slots are built with += and because the
			// compaction and counting below treat a zero in row 1 as an empty slot.
			for (int i = 0; i <= 3; i++)
			{
				for (int k = 0; k <= 109; k++)
				{
					Jx_3F.c[i,k] = 0;
				}
			}
			for (int i = 0; i <= 3; i++)
			{
				for (int k = 0; k <= 79; k++)
				{
					Jy_3F.c[i,k] = 0;
				}
			}
			jx3Fcons = 0;

			// Every positive cell in columns 1 to 109 of input row i adds one entry, and all of
			// them copy that row's columns 109, 110 and 111. A row with three positive cells
			// therefore gives three identical entries. Entries start at slot 1.
			for (int i = 1; i <= 108; i++)
			{
				for (int k = 1; k <= 109; k++)
				{
					if (Lx_kei_3F.c[i,k] > 0)
					{
						jx3Fcons = jx3Fcons + 1;
						Jx_3F.c[0,jx3Fcons] = Lx_kei_3F.c[i,109];
						Jx_3F.c[1,jx3Fcons] = Lx_kei_3F.c[i,110] * Lx_kei_3F.c[i,111];
						// Math.Floor(x * 100 + 0.5) / 100 rounds half up to two decimals; for
						// example 2.345 becomes Floor(235.0) / 100 = 2.35.
						Jx_3F.c[1,jx3Fcons] = Math.Floor(Jx_3F.c[1,jx3Fcons] * 100 + 0.5) / 100;
						// The scale is picked by Flag.Grid_1. Example with 1000: position 936
						// gives (1008 - 936) * 1.0 / 36 = 2.0, and with pp.sy_3F = 0.5 the
						// distance is 1.5. With any other Grid_1 value, row 2 stays 0, so row 3 is
						// 0 as well.
						if (Flag.Grid_1 == 910)
						{
							Jx_3F.c[2,jx3Fcons] = Math.Abs((1008 - Jx_3F.c[0,jx3Fcons]) * 0.91 / 36.0 - pp.sy_3F);
							Jx_3F.c[2,jx3Fcons] = Math.Floor(Jx_3F.c[2,jx3Fcons] * 100 + 0.5) / 100;
						}
						if (Flag.Grid_1 == 1000)
						{
							Jx_3F.c[2,jx3Fcons] = Math.Abs((1008 - Jx_3F.c[0,jx3Fcons]) * 1.0 / 36.0 - pp.sy_3F);
							Jx_3F.c[2,jx3Fcons] = Math.Floor(Jx_3F.c[2,jx3Fcons] * 100 + 0.5) / 100;
						}
						if (Flag.Grid_1 == 1080)
						{
							Jx_3F.c[2,jx3Fcons] = Math.Abs((1008 - Jx_3F.c[0,jx3Fcons]) * 1.08 / 36.0 - pp.sy_3F);
							Jx_3F.c[2,jx3Fcons] = Math.Floor(Jx_3F.c[2,jx3Fcons] * 100 + 0.5) / 100;
						}
						if (Flag.Grid_1 == 1220)
						{
							Jx_3F.c[2,jx3Fcons] = Math.Abs((1008 - Jx_3F.c[0,jx3Fcons]) * 1.22 / 36.0 - pp.sy_3F);
							Jx_3F.c[2,jx3Fcons] = Math.Floor(Jx_3F.c[2,jx3Fcons] * 100 + 0.5) / 100;
						}

						// Continuing the example, row 1 = 3.2 gives 3.2 * 1.5 * 1.5 = 7.2.
						Jx_3F.c[3,jx3Fcons] = Jx_3F.c[1,jx3Fcons] * Jx_3F.c[2,jx3Fcons] * Jx_3F.c[2,jx3Fcons];
						Jx_3F.c[3,jx3Fcons] = Math.Floor(Jx_3F.c[3,jx3Fcons] * 100 + 0.5) / 100;
						// The sums go into slot 109. pp.jx_3F is rewritten after each entry, so it
						// ends holding the full sum. If no cell is positive, pp.jx_3F keeps
						// whatever value it had before.
						Jx_3F.c[1,109] = Jx_3F.c[1,109] + Jx_3F.c[1,jx3Fcons];
						Jx_3F.c[3,109] = Jx_3F.c[3,109] + Jx_3F.c[3,jx3Fcons];
						pp.jx_3F = Jx_3F.c[3,109];
					}
				}
			}

			// 109 passes of adjacent shifts move the sum slot down to sit right after the last
			// entry, and they close gaps left by entries whose row 1 rounded to 0. Only rows 1 and
			// up are moved; row 0 stays where it was written.
			for (int k = 1; k <= 109; k++)
			{
				for (int i = 1; i <= 108; i++)
				{
					if (Jx_3F.c[1,i] == 0 && Jx_3F.c[1,i + 1] > 0)
					{
						for (int j = 1; j <= 4; j++)
						{
							Jx_3F.c[j,i] = Jx_3F.c[j,i + 1];
							Jx_3F.c[j,i + 1] = 0;
						}
					}
				}
			}
			// The count includes the sum row, so it is the number of entries plus one whenever any
			// entry exists.
			Jx_3F_coun = 0;
			for (int i = 0; i <= 109; i++)
			{
				if (Jx_3F.c[1,i] > 0)
				{
					Jx_3F_coun = Jx_3F_coun + 1;
				}
			}
			dataGrid33.RowCount = Jx_3F_coun;
			if (Jx_3F_coun > 0)
			{
				// Every row except the last is labelled from row 0. For example, position 936
				// gives (1008 - 936) / 36.0 = 2, which produces "Y2".
				for (int i = 1; i <= Jx_3F_coun - 1; i++)
				{
					double yForLabel = (1008 - Jx_3F.c[0,i]) / 36.0;
					dataGrid33[0,i - 1].Value = "Y" + yForLabel;
				}
				// The last grid row is the sum row that the compaction moved into place.
				dataGrid33[0,Jx_3F_coun - 1].Value = "計";
				for (int j = 1; j <= 3; j++)
				{
					for (int i = 1; i <= Jx_3F_coun; i++)
					{
						dataGrid33[j,i - 1].Value = Jx_3F.c[j,i];
					}
				}
			}
			// The counter is reused for the second table, which again starts filling at slot 1.
			jx3Fcons = 0;

			// The second table reads Ly_kei_3F columns 1 to 77. Its values come from columns 77,
			// 78 and 79, and its sums go into slot 77.
			for (int i = 1; i <= 108; i++)
			{
				for (int k = 1; k <= 77; k++)
				{
					if (Ly_kei_3F.c[i,k] > 0)
					{
						jx3Fcons = jx3Fcons + 1;
						Jy_3F.c[0,jx3Fcons] = Ly_kei_3F.c[i,77];
						Jy_3F.c[1,jx3Fcons] = Ly_kei_3F.c[i,78] * Ly_kei_3F.c[i,79];
						Jy_3F.c[1,jx3Fcons] = Math.Floor(Jy_3F.c[1,jx3Fcons] * 100 + 0.5) / 100;
						if (Flag.Grid_1 == 910)
						{
							// The distance here grows with the position from an offset of 72 and
							// is measured against pp.sx_3F. For example, position 144 with Grid_1
							// 910 gives 72 * 0.91 / 36 = 1.82, minus pp.sx_3F.
							Jy_3F.c[2,jx3Fcons] = Math.Abs((Jy_3F.c[0,jx3Fcons] - 72) * 0.91 / 36.0 - pp.sx_3F);
							Jy_3F.c[2,jx3Fcons] = Math.Floor(Jy_3F.c[2,jx3Fcons] * 100 + 0.5) / 100;
						}
						if (Flag.Grid_1 == 1000)
						{
							Jy_3F.c[2,jx3Fcons] = Math.Abs((Jy_3F.c[0,jx3Fcons] - 72) * 1 / 36.0 - pp.sx_3F);
							Jy_3F.c[2,jx3Fcons] = Math.Floor(Jy_3F.c[2,jx3Fcons] * 100 + 0.5) / 100;
						}
						if (Flag.Grid_1 == 1080)
						{
							Jy_3F.c[2,jx3Fcons] = Math.Abs((Jy_3F.c[0,jx3Fcons] - 72) * 1.08 / 36.0 - pp.sx_3F);
							Jy_3F.c[2,jx3Fcons] = Math.Floor(Jy_3F.c[2,jx3Fcons] * 100 + 0.5) / 100;
						}
						if (Flag.Grid_1 == 1220)
						{
							Jy_3F.c[2,jx3Fcons] = Math.Abs((Jy_3F.c[0,jx3Fcons] - 72) * 1.22 / 36.0 - pp.sx_3F);
							Jy_3F.c[2,jx3Fcons] = Math.Floor(Jy_3F.c[2,jx3Fcons] * 100 + 0.5) / 100;
						}
						Jy_3F.c[3,jx3Fcons] = Jy_3F.c[1,jx3Fcons] * Jy_3F.c[2,jx3Fcons] * Jy_3F.c[2,jx3Fcons];
						Jy_3F.c[3,jx3Fcons] = Math.Floor(Jy_3F.c[3,jx3Fcons] * 100 + 0.5) / 100;
						Jy_3F.c[1,77] = Jy_3F.c[1,77] + Jy_3F.c[1,jx3Fcons];
						Jy_3F.c[3,77] = Jy_3F.c[3,77] + Jy_3F.c[3,jx3Fcons];
						pp.jy_3F = Jy_3F.c[3,77];
					}
				}
			}

			// The same compaction as above, bounded by slot 77, so the sum row ends up right after
			// the last entry.
			for (int k = 1; k <= 77; k++)
			{
				for (int i = 1; i <= 76; i++)
				{
					if (Jy_3F.c[1,i] == 0 && Jy_3F.c[1,i + 1] > 0)
					{
						for (int j = 1; j <= 4; j++)
						{
							Jy_3F.c[j,i] = Jy_3F.c[j,i + 1];
							Jy_3F.c[j,i + 1] = 0;
						}
					}
				}
			}
			Jy_3F_coun = 0;
			for (int i = 0; i <= 77; i++)
			{
				if (Jy_3F.c[1,i] > 0)
				{
					Jy_3F_coun = Jy_3F_coun + 1;
				}
			}
			dataGrid34.RowCount = Jy_3F_coun;
			if (Jy_3F_coun > 0)
			{
				for (int i = 1; i <= Jy_3F_coun - 1; i++)
				{
					// For example, position 144 gives (144 - 72) / 36.0 = 2, which produces "X2".
					double xForLabel = (Jy_3F.c[0,i] - 72) / 36.0;
					dataGrid34[0,i - 1].Value = "X" + xForLabel;
				}
				dataGrid34[0,Jy_3F_coun - 1].Value = "計";
				for (int j = 1; j <= 3; j++)
				{
					for (int i = 1; i <= Jy_3F_coun; i++)
					{
						dataGrid34[j,i - 1].Value = Jy_3F.c[j,i];
					}
				}
			}
		}

		/// <summary>
		/// Runs the same steps as Nejiri_3F on the Lx_kei_4F and Ly_kei_4F inputs. Distances are
		/// taken from pp.sy_4F and pp.sx_4F, and the results go to dataGrid43, dataGrid44, pp.jx_4F
		/// and pp.jy_4F.
		/// </summary>
		private void Nejiri_4F ()
		{
			dataGrid43.ColumnCount = 4;
			dataGrid43.Columns[0].Width = 60;
			dataGrid43.Columns[1].Width = 60;
			dataGrid43.Columns[2].Width = 100;
			dataGrid43.Columns[3].Width = 100;
			dataGrid44.ColumnCount = 4;
			dataGrid44.Columns[0].Width = 60;
			dataGrid44.Columns[1].Width = 60;
			dataGrid44.Columns[2].Width = 100;
			dataGrid44.Columns[3].Width = 100;
			int jx4Fcons;
			for (int i = 0; i <= 3; i++)
			{
				for (int k = 0; k <= 109; k++)
				{
					Jx_4F.c[i,k] = 0;
				}
			}
			for (int i = 0; i <= 3; i++)
			{
				for (int k = 0; k <= 79; k++)
				{
					Jy_4F.c[i,k] = 0;
				}
			}
			jx4Fcons = 0;

			// Each positive cell in columns 1 to 109 adds an entry built from that input row's
			// columns 109 to 111, starting at slot 1.
			for (int i = 1; i <= 108; i++)
			{
				for (int k = 1; k <= 109; k++)
				{
					if (Lx_kei_4F.c[i,k] > 0)
					{
						jx4Fcons = jx4Fcons + 1;
						Jx_4F.c[0,jx4Fcons] = Lx_kei_4F.c[i,109];
						Jx_4F.c[1,jx4Fcons] = Lx_kei_4F.c[i,110] * Lx_kei_4F.c[i,111];
						Jx_4F.c[1,jx4Fcons] = Math.Floor(Jx_4F.c[1,jx4Fcons] * 100 + 0.5) / 100;
						if (Flag.Grid_1 == 910)
						{
							Jx_4F.c[2,jx4Fcons] = Math.Abs((1008 - Jx_4F.c[0,jx4Fcons]) * 0.91 / 36.0 - pp.sy_4F);
							Jx_4F.c[2,jx4Fcons] = Math.Floor(Jx_4F.c[2,jx4Fcons] * 100 + 0.5) / 100;
						}
						if (Flag.Grid_1 == 1000)
						{
							Jx_4F.c[2,jx4Fcons] = Math.Abs((1008 - Jx_4F.c[0,jx4Fcons]) * 1.0 / 36.0 - pp.sy_4F);
							Jx_4F.c[2,jx4Fcons] = Math.Floor(Jx_4F.c[2,jx4Fcons] * 100 + 0.5) / 100;
						}
						if (Flag.Grid_1 == 1080)
						{
							Jx_4F.c[2,jx4Fcons] = Math.Abs((1008 - Jx_4F.c[0,jx4Fcons]) * 1.08 / 36.0 - pp.sy_4F);
							Jx_4F.c[2,jx4Fcons] = Math.Floor(Jx_4F.c[2,jx4Fcons] * 100 + 0.5) / 100;
						}
						if (Flag.Grid_1 == 1220)
						{
							Jx_4F.c[2,jx4Fcons] = Math.Abs((1008 - Jx_4F.c[0,jx4Fcons]) * 1.22 / 36.0 - pp.sy_4F);
							Jx_4F.c[2,jx4Fcons] = Math.Floor(Jx_4F.c[2,jx4Fcons] * 100 + 0.5) / 100;
						}

						Jx_4F.c[3,jx4Fcons] = Jx_4F.c[1,jx4Fcons] * Jx_4F.c[2,jx4Fcons] * Jx_4F.c[2,jx4Fcons];
						Jx_4F.c[3,jx4Fcons] = Math.Floor(Jx_4F.c[3,jx4Fcons] * 100 + 0.5) / 100;
						Jx_4F.c[1,109] = Jx_4F.c[1,109] + Jx_4F.c[1,jx4Fcons];
						Jx_4F.c[3,109] = Jx_4F.c[3,109] + Jx_4F.c[3,jx4Fcons];
						// The running sum leaves pp.jx_4F equal to the slot-109 total. If there
						// are no entries, pp.jx_4F is left unchanged.
						pp.jx_4F = Jx_4F.c[3,109];
					}
				}
			}

			// Shifts the slot-109 sum down behind the last entry so that the count and display
			// loops below can stop at the count.
			for (int k = 1; k <= 109; k++)
			{
				for (int i = 1; i <= 108; i++)
				{
					if (Jx_4F.c[1,i] == 0 && Jx_4F.c[1,i + 1] > 0)
					{
						for (int j = 1; j <= 4; j++)
						{
							Jx_4F.c[j,i] = Jx_4F.c[j,i + 1];
							Jx_4F.c[j,i + 1] = 0;
						}
					}
				}
			}
			Jx_4F_coun = 0;
			for (int i = 0; i <= 109; i++)
			{
				if (Jx_4F.c[1,i] > 0)
				{
					Jx_4F_coun = Jx_4F_coun + 1;
				}
			}
			dataGrid43.RowCount = Jx_4F_coun;
			if (Jx_4F_coun > 0)
			{
				for (int i = 1; i <= Jx_4F_coun - 1; i++)
				{
					double yForLabel = (1008 - Jx_4F.c[0,i]) / 36.0;
					dataGrid43[0,i - 1].Value = "Y" + yForLabel;
				}
				dataGrid43[0,Jx_4F_coun - 1].Value = "計";
				for (int j = 1; j <= 3; j++)
				{
					for (int i = 1; i <= Jx_4F_coun; i++)
					{
						dataGrid43[j,i - 1].Value = Jx_4F.c[j,i];
					}
				}
			}
			// The counter is reset so the Ly_kei_4F entries also fill from slot 1.
			jx4Fcons = 0;

			for (int i = 1; i <= 108; i++)
			{
				for (int k = 1; k <= 77; k++)
				{
					if (Ly_kei_4F.c[i,k] > 0)
					{
						jx4Fcons = jx4Fcons + 1;
						Jy_4F.c[0,jx4Fcons] = Ly_kei_4F.c[i,77];
						Jy_4F.c[1,jx4Fcons] = Ly_kei_4F.c[i,78] * Ly_kei_4F.c[i,79];
						Jy_4F.c[1,jx4Fcons] = Math.Floor(Jy_4F.c[1,jx4Fcons] * 100 + 0.5) / 100;
						if (Flag.Grid_1 == 910)
						{
							Jy_4F.c[2,jx4Fcons] = Math.Abs((Jy_4F.c[0,jx4Fcons] - 72) * 0.91 / 36.0 - pp.sx_4F);
							Jy_4F.c[2,jx4Fcons] = Math.Floor(Jy_4F.c[2,jx4Fcons] * 100 + 0.5) / 100;
						}
						if (Flag.Grid_1 == 1000)
						{
							Jy_4F.c[2,jx4Fcons] = Math.Abs((Jy_4F.c[0,jx4Fcons] - 72) * 1 / 36.0 - pp.sx_4F);
							Jy_4F.c[2,jx4Fcons] = Math.Floor(Jy_4F.c[2,jx4Fcons] * 100 + 0.5) / 100;
						}
						if (Flag.Grid_1 == 1080)
						{
							Jy_4F.c[2,jx4Fcons] = Math.Abs((Jy_4F.c[0,jx4Fcons] - 72) * 1.08 / 36.0 - pp.sx_4F);
							Jy_4F.c[2,jx4Fcons] = Math.Floor(Jy_4F.c[2,jx4Fcons] * 100 + 0.5) / 100;
						}
						if (Flag.Grid_1 == 1220)
						{
							Jy_4F.c[2,jx4Fcons] = Math.Abs((Jy_4F.c[0,jx4Fcons] - 72) * 1.22 / 36.0 - pp.sx_4F);
							Jy_4F.c[2,jx4Fcons] = Math.Floor(Jy_4F.c[2,jx4Fcons] * 100 + 0.5) / 100;
						}
						Jy_4F.c[3,jx4Fcons] = Jy_4F.c[1,jx4Fcons] * Jy_4F.c[2,jx4Fcons] * Jy_4F.c[2,jx4Fcons];
						Jy_4F.c[3,jx4Fcons] = Math.Floor(Jy_4F.c[3,jx4Fcons] * 100 + 0.5) / 100;
						Jy_4F.c[1,77] = Jy_4F.c[1,77] + Jy_4F.c[1,jx4Fcons];
						Jy_4F.c[3,77] = Jy_4F.c[3,77] + Jy_4F.c[3,jx4Fcons];
						pp.jy_4F = Jy_4F.c[3,77];
					}
				}
			}

			// Moves the slot-77 sum down to follow the last entry.
			for (int k = 1; k <= 77; k++)
			{
				for (int i = 1; i <= 76; i++)
				{
					if (Jy_4F.c[1,i] == 0 && Jy_4F.c[1,i + 1] > 0)
					{
						for (int j = 1; j <= 4; j++)
						{
							Jy_4F.c[j,i] = Jy_4F.c[j,i + 1];
							Jy_4F.c[j,i + 1] = 0;
						}
					}
				}
			}
			Jy_4F_coun = 0;
			for (int i = 0; i <= 77; i++)
			{
				if (Jy_4F.c[1,i] > 0)
				{
					Jy_4F_coun = Jy_4F_coun + 1;
				}
			}
			dataGrid44.RowCount = Jy_4F_coun;
			if (Jy_4F_coun > 0)
			{
				for (int i = 1; i <= Jy_4F_coun - 1; i++)
				{
					double xForLabel = (Jy_4F.c[0,i] - 72) / 36.0;
					dataGrid44[0,i - 1].Value = "X" + xForLabel;
				}
				// The final row of dataGrid44 holds the sums of rows 1 and 3.
				dataGrid44[0,Jy_4F_coun - 1].Value = "計";
				for (int j = 1; j <= 3; j++)
				{
					for (int i = 1; i <= Jy_4F_coun; i++)
					{
						dataGrid44[j,i - 1].Value = Jy_4F.c[j,i];
					}
				}
			}
		}
	}
}
