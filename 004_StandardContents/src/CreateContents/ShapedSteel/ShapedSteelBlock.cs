/*
 * Builds a block definition that holds the 2D cross-section outline of a steel profile, with one
 * private CreateBlock overload for each parameter type. Create picks the overload at run time from
 * the actual type of Parameter. The chosen overload computes corner, tangent and arc-centre
 * points, lists Line and CustomArc entities (CustomCircle for round sections) in boundary order
 * and passes them to Append. Create then adds this block to the BlockTable and registers it with
 * the transaction. Several overloads derive half their points through MirrorX, MirrorY or MirrorXY
 * about a centre point, pass a displacement matrix to Append, or add centre lines and extend Name
 * with CenterLine when IsCenterLine is set.
 */
using System;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;

namespace StandardContents.CreateContents.ShapedSteel
{
	/// <summary>
	/// Trans, Parameter and Name are assigned in the constructor and read by Create and the
	/// CreateBlock overloads; the instance itself is the object added to the block table.
	/// </summary>
	public class ShapedSteelBlock : StandardContentsBlock
	{
		///*********************************************************
		// コンストラクタ
		///*********************************************************
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ShapedSteelBlock(Transaction trans, StandardContentsParameter param) : base(trans, param)
		{
			// Create registers the block through Trans and dispatches on Parameter. Name starts as
			// param.Name and may gain a CenterLine suffix during CreateBlock.
			Trans = trans;
			Parameter = param;
			Name = param.Name;
		}

		/// <summary>
		/// ブロックを作成する
		/// </summary>
		public bool Create(BlockTable blockTable)
		{
			// Returns true once the geometry is built and the block is in the table, and false
			// when a NordaRia.Runtime.Exception is raised during these steps; other exception
			// types are not caught here.
			try
			{
				// The dynamic cast defers overload resolution to run time, so the concrete type of
				// Parameter, not its declared type, selects the overload. Geometry and any Name
				// suffix are therefore in place before the block is added below.
				CreateBlock((dynamic)Parameter);

				// UpgradeOpen and DowngradeOpen enclose only the Add call.
				blockTable.UpgradeOpen();

				blockTable.Add(this);

				// Registers the new block with the transaction passed to the constructor; true
				// marks it as newly added.
				Trans.AddNewlyCreatedDBObject(this, true);

				blockTable.DowngradeOpen();

				return true;
			}
			catch (NordaRia.Runtime.Exception)
			{
				// The transaction is not aborted here; the caller decides what to do with a false
				// result.
				return false;
			}

		}

		/// <summary>
		/// 等辺山型鋼データを使用したブロック作成(SLA90-75-9など）
		/// </summary>
		private void CreateBlock(EqualAngleParameter param)
		{
			// Equal-leg angle with leg length AB, thickness T, root radius R1 at the inner corner
			// and toe radius R2 at both leg ends. Example AB=90, T=10, R2=6: P3=(4,90), P4=(10,84)
			// and Pc1=(4,84), so the toe arc of radius 6 joins the point above its centre to the
			// point on its right.
			Point3d P1 = Point3d.Origin;
			Point3d P2 = new Point3d(0, param.AB, 0);
			Point3d P3 = new Point3d(param.T - param.R2, param.AB, 0);
			Point3d P4 = new Point3d(param.T, param.AB - param.R2, 0);
			Point3d P5 = new Point3d(param.T, param.T + param.R1, 0);
			Point3d P6 = new Point3d(param.T + param.R1, param.T, 0);
			Point3d P7 = new Point3d(param.AB - param.R2, param.T, 0);
			Point3d P8 = new Point3d(param.AB, param.T - param.R2, 0);
			Point3d P9 = new Point3d(param.AB, 0, 0);
			Point3d Pc1 = new Point3d(param.T - param.R2, param.AB - param.R2, 0);
			// The root arc centre sits R1 inside both inner faces. With T=10 and R1=12 it is
			// (22,22), and its arc from π to M270DEG joins P5=(10,22) on its left to P6=(22,10)
			// below it.
			Point3d Pc2 = new Point3d(param.T + param.R1, param.T + param.R1, 0);
			Point3d Pc3 = new Point3d(param.AB - param.R2, param.T - param.R2, 0);

			// Entities are listed in boundary order from the origin up the outer face, round the
			// inner faces, and back along the bottom edge to P1.
			Entity[] ents = new Entity[] {
				new Line(P1,P2),
				new Line(P2,P3),
				new CustomArc(Pc1, param.R2, 0, Constant.M90DEG),
				new Line(P4,P5),
				new CustomArc(Pc2,param.R1, Math.PI,Constant.M270DEG),
				new Line(P6,P7),
				new CustomArc(Pc3, param.R2, 0, Constant.M90DEG),
				new Line(P8,P9),
				new Line(P9,P1)
			};
			Append(ents);
		}

		/// <summary>
		/// 不等辺山形鋼ブロック作成（L-150×75×9など）
		/// </summary>
		private void CreateBlock(UnequalAngleParameter param)
		{
			// Same outline as the equal-leg angle, except that the vertical leg uses A and the
			// horizontal leg uses B. Example A=150, B=75, T=9, R2=6.5: the upper toe points are
			// P3=(2.5,150) and P4=(9,143.5), and the lower ones are P7=(68.5,9) and P8=(75,2.5).
			Point3d P1 = Point3d.Origin;
			Point3d P2 = new Point3d(0, param.A, 0);
			Point3d P3 = new Point3d(param.T - param.R2, param.A, 0);
			Point3d P4 = new Point3d(param.T, param.A - param.R2, 0);
			Point3d P5 = new Point3d(param.T, param.T + param.R1, 0);
			Point3d P6 = new Point3d(param.T + param.R1, param.T, 0);
			Point3d P7 = new Point3d(param.B - param.R2, param.T, 0);
			Point3d P8 = new Point3d(param.B, param.T - param.R2, 0);
			Point3d P9 = new Point3d(param.B, 0, 0);
			Point3d Pc1 = new Point3d(param.T - param.R2, param.A - param.R2, 0);
			Point3d Pc2 = new Point3d(param.T + param.R1, param.T + param.R1, 0);
			Point3d Pc3 = new Point3d(param.B - param.R2, param.T - param.R2, 0);

			Entity[] ents = new Entity[] {
				new Line(P1,P2),
				new Line(P2,P3),
				new CustomArc(Pc1, param.R2, 0, Constant.M90DEG),
				new Line(P4,P5),
				new CustomArc(Pc2,param.R1, Math.PI,Constant.M270DEG),
				new Line(P6,P7),
				new CustomArc(Pc3, param.R2, 0, Constant.M90DEG),
				new Line(P8,P9),
				new Line(P9,P1)
			};
			Append(ents);
		}

		/// <summary>
		/// 不等辺不等厚山形鋼ブロック作成
		/// </summary>
		private void CreateBlock(UnqualAngleThicknessParameter param)
		{
			// Angle whose vertical leg has thickness T1 and horizontal leg thickness T2. The top
			// of the vertical leg is square (P2 to P3, then straight down to P4), so only the root
			// and the horizontal toe are rounded. Example A=100, T1=10, T2=7, R1=8: P4=(10,15),
			// P5=(18,7) and the root centre Pc1=(18,15).
			Point3d P1 = Point3d.Origin;
			Point3d P2 = new Point3d(0, param.A, 0);
			Point3d P3 = new Point3d(param.T1, param.A, 0);
			Point3d P4 = new Point3d(param.T1, param.T2 + param.R1, 0);
			Point3d P5 = new Point3d(param.T1 + param.R1, param.T2, 0);
			Point3d P6 = new Point3d(param.B - param.R2, param.T2, 0);
			Point3d P7 = new Point3d(param.B, param.T2 - param.R2, 0);
			Point3d P8 = new Point3d(param.B, 0, 0);
			Point3d Pc1 = new Point3d(param.T1 + param.R1, param.T2 + param.R1, 0);
			// Pc2 is R2 in from the leg end and R2 below the inner face, so its arc from 0 to
			// M90DEG joins P7 on the end face to P6 on the inner face.
			Point3d Pc2 = new Point3d(param.B - param.R2, param.T2 - param.R2, 0);

			Entity[] ents = new Entity[]
			{
				new Line(P1,P2),
				new Line(P2,P3),
				new Line(P3,P4),
				new CustomArc(Pc1, param.R1, Math.PI, Constant.M270DEG),
				new Line(P5,P6),
				new CustomArc(Pc2, param.R2, 0, Constant.M90DEG),
				new Line(P7,P8),
				new Line(P8,P1),
			};

			Append(ents);
		}

		/// <summary>
		/// 溝形鋼ブロック作成（C-150×65×20など）
		/// </summary>
		private void CreateBlock(ChannelParameter param)
		{
			// Channel whose outer web face runs along x=0 from P1 to P2, with flanges of width B.
			// T2 is the flange thickness at kx, the middle of the inner flange width. Only the
			// upper points are computed; the lower ones come from MirrorX about this centre.
			Point3d center = new Point3d(param.B / 2, param.H / 2, 0);

			// vAngle sets where the root and toe arcs meet the sloped inner flange face, and
			// dAngle sets that face's slope. rX and rY are the offsets of those tangent points
			// from each arc centre.
			double vAngle = Constant.M85DEG;
			double dAngle = Constant.M5DEG;
			double rX1 = param.R1 * Math.Cos(vAngle);
			double rY1 = param.R1 * Math.Sin(vAngle);
			double rX2 = param.R2 * Math.Cos(vAngle);
			double rY2 = param.R2 * Math.Sin(vAngle);
			// Example B=65, T1=6: kx=35.5 is the middle of the inner flange width, and kxr=29.5 is
			// half of that width measured from the inner web face at x=6.
			double kx = (param.B + param.T1) / 2;
			double kxr = (param.B - param.T1) / 2;
			// kx − dx1 equals T1 + R1 − R1·cos(vAngle), which is the point at angle π − vAngle on
			// the arc about P9. dy1 adds to T2 the slope's drop over dx1, so the flange is thicker
			// toward the web.
			double dx1 = (kxr - param.R1) + rX1;
			double dy1 = param.T2 + dx1 * Math.Tan(dAngle);
			// kx + dx2 equals B − R2 + R2·cos(vAngle), the point at angle 2π − vAngle on the toe
			// arc about P8. The face is dy2 higher there than at kx, so the flange thins toward
			// its toe.
			double dx2 = (kxr - param.R2) + rX2;
			double dy2 = dx2 * Math.Tan(dAngle);

			Point3d P1 = Point3d.Origin;
			Point3d P2 = new Point3d(0, param.H, 0);
			Point3d P3 = new Point3d(param.B, param.H, 0);
			Point3d P4 = new Point3d(kx + dx2, param.H - param.T2 + dy2, 0);
			// P5 and P7 are the arc ends at angles 0 and π. P5 lies rY2 above P4 on the flange end
			// x=B, and P7 lies rY1 below P6 at x=T1, level with the arc centres P8 and P9.
			Point3d P5 = new Point3d(param.B, P4.Y + rY2, 0);
			Point3d P6 = new Point3d(kx - dx1, param.H - dy1, 0);
			Point3d P7 = new Point3d(param.T1, P6.Y - rY1, 0);
			Point3d PL7 = MirrorX(P7, center);
			Point3d PL6 = MirrorX(P6, center);
			Point3d PL4 = MirrorX(P4, center);
			Point3d PL5 = MirrorX(P5, center);
			Point3d PL3 = MirrorX(P3, center);
			Point3d P8 = new Point3d(param.B - param.R2, P5.Y, 0);
			Point3d P9 = new Point3d(param.T1 + param.R1, P7.Y, 0);
			Point3d P9m = MirrorX(P9, center);
			Point3d P8m = MirrorX(P8, center);

			// The upper flange runs P3→P5, toe arc, sloped face P4→P6, root arc, then P7→PL7
			// across the web. The mirrored arcs use the complementary ranges π to π+vAngle and 0
			// to vAngle.
			Entity[] ents = new Entity[]
			{
				new Line(P1,P2),
				new Line(P2,P3),
				new Line(P3,P5),
				new CustomArc(P8, param.R2, (Math.PI * 2) - vAngle, 0),
				new Line(P4,P6),
				new CustomArc(P9, param.R1, Math.PI - vAngle, Math.PI),
				new Line(P7,PL7),
				new CustomArc(P9m, param.R1, Math.PI, Math.PI + vAngle),
				new Line(PL6,PL4),
				new CustomArc(P8m, param.R2, 0, vAngle),
				new Line(PL5,PL3),
				new Line(PL3,P1)
			};
			Append(ents);
		}

		/// <summary>
		/// H鋼溝無ブロック作成（H-100×100など）
		/// </summary>
		private void CreateBlock(HBeamsParameter param)
		{
			// H-section with flange width B, web thickness T1 centred at B/2, flange thickness T2
			// and root radius R. P1 to P4 are computed directly, and every other point comes from
			// MirrorX and MirrorY about the centre. Example B=100, T1=6, T2=8, R=8: P3=(39,8),
			// P4=(47,16) and fillet centre Po=(39,16).
			Point3d center = new Point3d(param.B / 2, param.H / 2, 0);
			// This displacement moves x=B/2 to x=0, putting the web centre on the Y axis; for
			// B=100 it shifts every point left by 50. The matrix is passed to Append together with
			// the entities.
			Matrix3d m = Matrix3d.Displacement(new Vector3d(param.B / -2, 0, 0));

			Point3d P1 = Point3d.Origin;
			Point3d P2 = new Point3d(0, param.T2, 0);
			Point3d P3 = new Point3d((param.B - param.T1) / 2 - param.R, P2.Y, 0);
			Point3d P4 = new Point3d((param.B - param.T1) / 2, param.T2 + param.R, 0);
			Point3d P5 = MirrorX(P4, center);
			Point3d P6 = MirrorX(P3, center);
			Point3d P7 = MirrorX(P2, center);
			Point3d P8 = MirrorX(P1, center);
			Point3d P12 = MirrorY(P8, center);
			Point3d P11 = MirrorY(P7, center);
			Point3d P10 = MirrorY(P6, center);
			Point3d P9 = MirrorY(P5, center);
			Point3d P13 = MirrorY(P4, center);
			Point3d P14 = MirrorY(P3, center);
			Point3d P15 = MirrorY(P2, center);
			Point3d P16 = MirrorY(P1, center);
			Point3d Po = new Point3d(P3.X, P4.Y, 0);
			Point3d Pom = MirrorX(Po, center);
			Point3d Pom2 = MirrorY(Pom, center);
			Point3d Po2 = MirrorY(Po, center);

			// Each fillet arc uses the quarter range facing its corner; for example, M270DEG to 0
			// about Po joins P3 below the centre to P4 on its right.
			Entity[] ents =
				{
					new Line(P1,P2),
					new Line(P2,P3),
					new CustomArc(Po, param.R, Constant.M270DEG, 0),
					new Line(P4,P5),
					new CustomArc(Pom, param.R, 0, Constant.M90DEG),
					new Line(P6,P7),
					new Line(P7,P8),
					new Line(P8,P12),
					new Line(P12,P11),
					new Line(P11,P10),
					new CustomArc(Pom2, param.R, Constant.M90DEG, Math.PI),
					new Line(P9,P13),
					new CustomArc(Po2, param.R, Math.PI, Constant.M270DEG),
					new Line(P14,P15),
					new Line(P15,P16),
					new Line(P16,P1)
				};

			// The centre line runs along x=B/2 and overshoots each flange by 3, from y=−3 to H+3.
			// It is passed to Append with the same matrix as the outline.
			if (param.IsCenterLine)
			{
				Append(m,
					new Line(new Point3d(param.B / 2, -3, 0),
					new Point3d(param.B / 2, param.H + 3, 0)),
					ents);
				// CreateBlock runs before blockTable.Add in Create, so Name already carries this
				// suffix when the block is added.
				Name += CenterLine;	// 中心線部分はレイヤー変更
			}
			else
			{
				Append(m, ents);
			}
		}

		/// <summary>
		/// I鋼溝付ブロック作成（I-100×50など）
		/// </summary>
		private void CreateBlock(IBeamsParameter param)
		{
			// I-section whose flanges taper on both sides of the web; vAngle and dAngle play the
			// same roles as in the channel. kx=(B−T1)/4 is the middle of one flange overhang,
			// where the thickness is T2. Example B=50, T1=5: the overhang is 22.5 wide, kx=11.25,
			// and P5.X=2·kx=22.5 is on the web face.
			Point3d center = new Point3d(param.B / 2, param.H / 2, 0);
			Matrix3d m = Matrix3d.Displacement(new Vector3d(param.B / -2, 0, 0));

			double vAngle = Constant.M82DEG;
			double dAngle = Constant.M8DEG;
			double rX1 = param.R1 * Math.Cos(vAngle);
			double rY1 = param.R1 * Math.Sin(vAngle);
			double rX2 = param.R2 * Math.Cos(vAngle);
			double rY2 = param.R2 * Math.Sin(vAngle);
			double kx = (param.B - param.T1) / 4;
			// P2.X = kx − dx2 = R2 − R2·cos(vAngle) is the toe tangent point, where the face is
			// dy2 lower (P2.Y = T2 − dy2). P4.X = kx + dx1 is the root tangent point, dy1 higher,
			// so the flange thickens toward the web.
			double dx1 = (kx - param.R1) + rX1;
			double dy1 = dx1 * Math.Tan(dAngle);
			double dx2 = (kx - param.R2) + rX2;
			double dy2 = dx2 * Math.Tan(dAngle);

			Point3d P1 = Point3d.Origin;
			Point3d P2 = new Point3d(param.R2 - rX2, param.T2 - dy2, 0);
			Point3d P3 = new Point3d(0, P2.Y - rY2, 0);
			Point3d P4 = new Point3d(2 * kx - param.R1 + rX1, param.T2 + dy1, 0);
			Point3d P5 = new Point3d(2 * kx, P4.Y + rY1, 0);
			Point3d P8 = MirrorX(P5, center);
			Point3d P7 = MirrorX(P4, center);
			Point3d P6 = MirrorX(P2, center);
			Point3d P9 = MirrorX(P3, center);
			Point3d P10 = MirrorX(P1, center);
			Point3d P18 = MirrorY(P10, center);
			Point3d P17 = MirrorY(P9, center);
			Point3d P16 = MirrorY(P6, center);
			Point3d P15 = MirrorY(P7, center);
			Point3d P14 = MirrorY(P8, center);
			Point3d P5m = MirrorY(P5, center);
			Point3d P4m = MirrorY(P4, center);
			Point3d P2m = MirrorY(P2, center);
			Point3d P3m = MirrorY(P3, center);
			Point3d P1m = MirrorY(P1, center);
			// Pc1 = (R2, P3.Y) lies R2 to the right of P3 on the flange edge, and Pc2 = (2·kx −
			// R1, P5.Y) lies R1 left of P5 on the web face. Both centres are then mirrored into
			// the other three quarters.
			Point3d Pc1 = new Point3d(P2.X + rX2, P3.Y, 0);
			Point3d Pc2 = new Point3d(P4.X - rX1, P5.Y, 0);
			Point3d Pc2m = MirrorX(Pc2, center);
			Point3d Pc1m = MirrorX(Pc1, center);
			Point3d Pc1mm = MirrorY(Pc1m, center);
			Point3d Pc2mm = MirrorY(Pc2m, center);
			Point3d Pc2m2 = MirrorY(Pc2, center);
			Point3d Pc1m2 = MirrorY(Pc1, center);

			Entity[] ents =
				{
					new Line(P1,P3),
					new CustomArc(Pc1, param.R2, Math.PI - vAngle, Math.PI),
					new Line(P2, P4),
					new CustomArc(Pc2, param.R1,(Math.PI * 2) - vAngle, 0),
					new Line(P5,P8),
					new CustomArc(Pc2m, param.R1, 0, vAngle),
					new Line(P7,P6),
					new CustomArc(Pc1m, param.R2, Math.PI, Math.PI + vAngle),
					new Line(P9,P10),
					new Line(P10,P18),
					new Line(P18,P17),
					new CustomArc(Pc1mm, param.R2, (Math.PI * 2) - vAngle, 0),
					new Line(P16,P15),
					new CustomArc(Pc2mm, param.R1, Math.PI - vAngle, Math.PI),
					new Line(P14,P5m),
					new CustomArc(Pc2m2, param.R1, Math.PI, Math.PI + vAngle),
					new Line(P4m,P2m),
					new CustomArc(Pc1m2, param.R2, 0, vAngle),
					new Line(P3m,P1m),
					new Line(P1m,P1)
				};

			if (param.IsCenterLine)
			{
				Append(m,
					new Line(new Point3d(param.B / 2, -3, 0),
					new Point3d(param.B / 2, param.H + 3, 0)),
					ents);
				Name += CenterLine;	// 中心線部分はレイヤー変更
			}
			else
			{
				Append(m, ents);
			}
		}

		/// <summary>
		/// みぞ形鋼ブロック作成（Ｃ ― 100　など）
		/// </summary>
		private void CreateBlock(CTSteelParameter param)
		{
			// T-section drawn downward from y=0: a flange of width B and thickness T2 across the
			// top, a stem of thickness T1 centred at B/2 reaching y=−H, and root radius R. Example
			// B=100, T1=6, T2=8, R=8: P4=(61,−8), P5=(53,−16), Pc1=(61,−16), and the arc from
			// M90DEG to π joins P4 above the centre to P5 on its left.
			Point3d center = new Point3d(param.B / 2, param.H / 2, 0);
			Matrix3d m = Matrix3d.Displacement(new Vector3d(param.B / -2, 0, 0));
			Point3d P1 = Point3d.Origin;
			Point3d P2 = new Point3d(param.B, 0, 0);
			Point3d P3 = new Point3d(param.B, 0 - param.T2, 0);
			Point3d P4 = new Point3d((param.B + param.T1) / 2 + param.R, P3.Y, 0);
			Point3d P5 = new Point3d((param.B + param.T1) / 2, 0 - param.T2 - param.R, 0);
			Point3d P6 = new Point3d(P5.X, 0 - param.H, 0);
			// Only the right-hand points are computed; the other side comes from MirrorY about the
			// centre.
			Point3d P9 = MirrorY(P6, center);
			Point3d P8 = MirrorY(P5, center);
			Point3d P7 = MirrorY(P4, center);
			Point3d P10 = MirrorY(P3, center);
			Point3d Pc1 = new Point3d(P4.X, P5.Y, 0);
			Point3d Pc1m = MirrorY(Pc1, center);

			Entity[] ents = new Entity[]
			{
				new Line(P1, P2),
				new Line(P2, P3),
				new Line(P3, P4),
				new CustomArc(Pc1, param.R, Constant.M90DEG, Math.PI),
				new Line(P5,P6),
				new Line(P6,P9),
				new Line(P9, P8),
				new CustomArc(Pc1m, param.R, 0, Constant.M90DEG),
				new Line(P7,P10),
				new Line(P10, P1)
			};

			// This profile hangs below the origin, so its centre line runs from y=3 down to −H−3.
			if (param.IsCenterLine)
			{
				Append(m,
					new Line(new Point3d(param.B / 2, 3, 0),
					new Point3d(param.B / 2, -param.H - 3, 0)),
					ents);
				Name += CenterLine;	// 中心線部分はレイヤー変更
			}
			else
			{
				Append(m, ents);
			}
		}

		/// <summary>
		/// フラットバーブロック作成（FB-45×6など）寸法形において単位なし表示されていたためおそらくmm
		/// </summary>
		private void CreateBlock(BulbFlatsParameter param)
		{
			// Plate of thickness T and height A with a bulb at its foot reaching x=T+D. Pc1, R1
			// above the bottom and R1 in from the bulb's outer face, is the bulb arc centre; Pc2
			// rounds the bottom-left corner with radius R2.
			Point3d Pc1 = new Point3d(param.T + param.D - param.R1, param.R1, 0);
			Point3d Pc2 = new Point3d(param.R2, param.R2, 0);
			// Profile Line
			Line3d line1 = new Line3d(Point3d.Origin, new Point3d(param.T, 0, 0));
			// line1 is the bottom edge and line2 is a helper line through Pc1 in a fixed
			// direction; P1 is the first intersection returned. These Line3d objects only locate
			// P1 and P2 and are not added to the block.
			Line3d line2 = new Line3d(Pc1, Pc1.TransformBy(Matrix3d.Displacement(new Vector3d(Math.Cos(6.021385919380437), Math.Sin(6.021385919380437), 0))));
			Point3d P1 = line1.IntersectWith(line2)[0];
			// line3 leaves P1 in another fixed direction, and line4 is the plate face x=T, so P2
			// is where they meet.
			Line3d line3 = new Line3d(P1, P1.TransformBy(Matrix3d.Displacement(new Vector3d(Math.Cos(2.6179938779914944), Math.Sin(2.6179938779914944), 0))));
			Line3d line4 = new Line3d(new Point3d(param.T, param.A, 0), new Point3d(param.T, 0, 0));
			Point3d P2 = line3.IntersectWith(line4)[0];
			Point3d P3 = new Point3d(0, param.A, 0);
			Point3d P4 = new Point3d(param.T, param.A, 0);
			// P5 sits R1/(2·cos(M30DEG)) above P2 on the face x=T, and P6 lies R1 to its right, so
			// the arc about P6 starts at angle π exactly at P5.
			Point3d P5 = new Point3d(P4.X, P2.Y + (param.R1 / (2 * Math.Cos(Constant.M30DEG))), 0);
			Point3d P6 = new Point3d(param.T + param.R1, P5.Y, 0);

			double angle0 = Constant.M60DEG;
			// P7 is offset from P5 by R1/2 across and (R1/2)·tan(angle0) down. Pc3 is the point at
			// angle0 on the circle about Pc1, where that arc's M60DEG end lies, so the line P7→Pc3
			// leads into it.
			Point3d P7 = new Point3d(P5.X + (param.R1 / 2), P5.Y - ((param.R1 / 2) * Math.Tan(angle0)), 0);

			Point3d Pc3 = new Point3d(Pc1.X + (param.R1 * Math.Cos(angle0)), Pc1.Y + (param.R1 * Math.Sin(angle0)), 0);
			// P8 and P9 lie on the bottom edge directly under Pc1 and Pc2, and P10 lies on x=0
			// level with Pc2. These match the arc ends at M270DEG about Pc1 and at π about Pc2.
			Point3d P8 = new Point3d(Pc1.X, 0, 0);
			Point3d P9 = new Point3d(Pc2.X, 0, 0);
			Point3d P10 = new Point3d(0, Pc2.Y, 0);

			Entity[] ents = new Entity[]
			{
				new Line(P3,P4),
				new Line(P4,P5),
				new CustomArc(P6,param.R1,Math.PI,4.1887902047863905),
				new Line(P7,Pc3),
				new CustomArc(Pc1,param.R1, Constant.M270DEG, Constant.M60DEG),
				new Line(P8,P9),
				new CustomArc(Pc2,param.R2,Math.PI,4.7123889803846897),
				new Line(P10,P3),
			};

			Append(ents);
		}

		/// <summary>
		/// T鋼溝付ブロック作成
		/// </summary>
		private void CreateBlock(TSteelParameter param)
		{
			// Downward T-section with flange width B, flange thickness T2, toe radius R2 at the
			// flange ends and root radius R1. The stem face runs from P5 down to P7 at B/2 + T1/2.
			// dx = R1·(1 − cos vAngle) and dy = R1·sin vAngle place P5 and P6.
			Point3d center = new Point3d(param.B / 2, param.H / 2, 0);
			Matrix3d m = Matrix3d.Displacement(new Vector3d(param.B / -2, 0, 0));
			double vAngle = Constant.M82DEG;
			double dy = param.R1 * Math.Sin(vAngle);
			double dx = param.R1 - param.R1 * Math.Cos(vAngle);

			Point3d P1 = Point3d.Origin;
			Point3d P2 = new Point3d(param.B, 0, 0);
			// Pc1 = (B−R2, −T2+R2), so its arc from 3π/2 to 0 joins P4 on the flange underside to
			// P3 on the flange end. Example B=100, T2=8, R2=3: P3=(100,−5), P4=(97,−8),
			// Pc1=(97,−5).
			Point3d P3 = new Point3d(param.B, 0 - param.T2 + param.R2, 0);
			Point3d P4 = new Point3d(param.B - param.R2, 0 - param.T2, 0);
			Point3d P5 = new Point3d(center.X + param.T1 / 2 + (30 - dx) * Math.Cos(vAngle), 0 - param.T2 - dx, 0);
			Point3d P6 = new Point3d(P5.X + dy, 0 - param.T2, 0);
			Point3d P7 = new Point3d(center.X + (param.T1 / 2), 0 - param.H, 0);
			Point3d P10 = MirrorY(P7, center);
			Point3d P9 = MirrorY(P5, center);
			Point3d P8 = MirrorY(P6, center);
			Point3d P11 = MirrorY(P4, center);
			Point3d P12 = MirrorY(P3, center);
			Point3d Pc1 = new Point3d(P4.X, P3.Y, 0);
			// The root arc centre P6m lies R1 directly below P6, so the arc's M90DEG end is P6 on
			// the flange underside; its other end is set by π − M8DEG.
			Point3d P6m = new Point3d(P6.X, P6.Y - param.R1, 0);
			Point3d P6mm = MirrorY(P6m, center);
			Point3d Pc1m = MirrorY(Pc1, center);

			Entity[] ents =
				{
					new Line(P1,P2),
					new Line(P2,P3),
					new CustomArc(Pc1, param.R2, Math.PI * 3 / 2, Constant.M0DEG),
					new Line(P4,P6),
					new CustomArc(P6m, param.R1, Constant.M90DEG, Math.PI - Constant.M8DEG),
					new Line(P5,P7),
					new Line(P7,P10),
					new Line(P10,P9),
					new CustomArc(P6mm, param.R1, Constant.M8DEG, Constant.M90DEG),
					new Line(P8,P11),
					new CustomArc(Pc1m, param.R2, Math.PI, Math.PI * 3 / 2),
					new Line(P12,P1)
				};

			if (param.IsCenterLine)
			{
				Append(m,
					new Line(new Point3d(param.B / 2, 3, 0),
					new Point3d(param.B / 2, -param.H - 3, 0)),
					ents);
				Name += CenterLine;	// 中心線部分はレイヤー変更
			}
			else
			{
				Append(m, ents);
			}
		}

		/// <summary>
		/// 軽Ｌ字型鋼ブロック作成（LA-55×20）
		/// </summary>
		private void CreateBlock(LightGaugeAngelParameter param)
		{
			// Light-gauge angle with legs A and B and thickness T. Both corner arcs share the
			// centre PcR1=(2T,2T): the inner arc has radius T and the outer arc radius 2T. Example
			// T=3.2: LX=6.4, the inner arc joins P3=(3.2,6.4) to P4=(6.4,3.2), and the outer arc
			// joins P8=(0,6.4) to P7=(6.4,0).
			double LX = param.T * 2;
			Point3d P1 = new Point3d(0, param.A, 0);
			Point3d P2 = new Point3d(param.T, param.A, 0);
			Point3d P3 = new Point3d(param.T, LX, 0);
			Point3d P4 = new Point3d(LX, param.T, 0);
			Point3d P5 = new Point3d(param.B, param.T, 0);
			Point3d P6 = new Point3d(param.B, 0, 0);
			Point3d P7 = new Point3d(LX, 0, 0);
			Point3d P8 = new Point3d(0, LX, 0);

			Point3d PcR1 = new Point3d(LX, LX, 0);
			Entity[] ents = new Entity[]
			{
				new Line(P1,P2),
				new Line(P2,P3),
				new CustomArc(PcR1,param.T, Math.PI,Constant.M270DEG),
				new Line(P4,P5),
				new Line(P5,P6),
				new Line(P6,P7),
				new CustomArc(PcR1,param.T*2,Math.PI,Constant.M270DEG),
				new Line(P8,P1),
			};

			Append(ents);

		}

		/// <summary>
		/// 軽溝形鋼ブロック作成（LC-50×25）
		/// </summary>
		private void CreateBlock(LightGaugeChannelParameter param)
		{
			// Light-gauge channel without lips: a web from x=0 to T of height H, a top flange of
			// width A and a bottom flange of width B. Each web corner has concentric arcs of
			// radius 2T outside and T inside. Example H=50, T=2.3: LX=4.6, PcR1=(4.6,45.4), and
			// its outer arc joins P1=(0,45.4) to P2=(4.6,50).
			double LX = param.T * 2;
			Point3d P1 = new Point3d(0, param.H - LX, 0);
			Point3d P2 = new Point3d(LX, param.H, 0);
			Point3d P3 = new Point3d(param.A, param.H, 0);
			Point3d P4 = new Point3d(param.A, param.H - param.T, 0);
			Point3d P5 = new Point3d(LX, param.H - param.T, 0);
			Point3d P6 = new Point3d(param.T, param.H - LX, 0);
			Point3d P7 = new Point3d(param.T, LX, 0);
			Point3d P8 = new Point3d(LX, param.T, 0);
			Point3d P9 = new Point3d(param.B, param.T, 0);
			Point3d P10 = new Point3d(param.B, 0, 0);
			Point3d P11 = new Point3d(LX, 0, 0);
			Point3d P12 = new Point3d(0, LX, 0);

			Point3d PcR1 = new Point3d(LX, param.H - LX, 0);
			Point3d PcR2 = new Point3d(LX, LX, 0);
			Entity[] ents = new Entity[]
			{
				new CustomArc(PcR1,param.T*2,Constant.M90DEG,Math.PI),
				new Line(P2,P3),
				new Line(P3,P4),
				new Line(P4,P5),
				new CustomArc(PcR1,param.T,Constant.M90DEG,Math.PI),
				new Line(P6,P7),
				new CustomArc(PcR2,param.T,Math.PI,Constant.M270DEG),
				new Line(P8,P9),
				new Line(P9,P10),
				new Line(P10,P11),
				new CustomArc(PcR2,param.T*2,Math.PI,Constant.M270DEG),
				new Line(P12,P1),
			};

			Append(ents);
		}

		/// <summary>
		/// 軽みぞ形鋼ブロック作成（LC-100×50×20など）
		/// </summary>
		private void CreateBlock(LightGaugeCChannelParameter param)
		{
			// Lipped light-gauge channel with a web along x=0 of height H, flanges of width A,
			// lips turned back from the flange ends, and concentric corner arcs of radius 2T and
			// T. Only the top half is computed; MirrorX about (A/2, H/2) gives the rest, including
			// the centres PcR3 and PcR4.
			Point3d center = new Point3d(param.A / 2, param.H / 2, 0);
			double LX = param.T * 2;
			Point3d P1 = new Point3d(0, param.H - LX, 0);
			Point3d P2 = new Point3d(LX, param.H, 0);
			Point3d P3 = new Point3d(param.A - LX, param.H, 0);
			Point3d P4 = new Point3d(param.A, param.H - LX, 0);
			// Example A=50, H=100, C=20, T=2.3: the lip runs down the flange end from P4=(50,95.4)
			// to P5=(50,80), then back in by T to P6=(47.7,80).
			Point3d P5 = new Point3d(param.A, param.H - param.C, 0);
			Point3d P6 = new Point3d(param.A - param.T, param.H - param.C, 0);
			Point3d P7 = new Point3d(param.A - param.T, param.H - LX, 0);
			Point3d P8 = new Point3d(param.A - LX, param.H - param.T, 0);
			Point3d P9 = new Point3d(LX, param.H - param.T, 0);
			Point3d P10 = new Point3d(param.T, param.H - LX, 0);
			Point3d P11 = MirrorX(P10, center);
			Point3d P12 = MirrorX(P9, center);
			Point3d P13 = MirrorX(P8, center);
			Point3d P14 = MirrorX(P7, center);
			Point3d P15 = MirrorX(P6, center);
			Point3d P16 = MirrorX(P5, center);
			Point3d P17 = MirrorX(P4, center);
			Point3d P18 = MirrorX(P3, center);
			Point3d P19 = MirrorX(P2, center);
			Point3d P20 = MirrorX(P1, center);
			Point3d Pc = new Point3d(LX, param.H - LX, 0);
			Point3d PcR2 = new Point3d(param.A - LX, param.H - LX, 0);
			Point3d PcR3 = MirrorX(Pc, center);
			Point3d PcR4 = MirrorX(PcR2, center);

			Entity[] ents = new Entity[]
			{
				new CustomArc(Pc,LX,Math.PI /2, Math.PI),
				new Line(P2,P3),
				new CustomArc(PcR2,LX,0,Constant.M90DEG),
				new Line(P4,P5),
				new Line(P5, P6),
				new Line(P6,P7),
				new CustomArc(PcR2, param.T, 0, Constant.M90DEG),
				new Line(P8,P9),
				new CustomArc(Pc,param.T,Constant.M90DEG, Constant.M180DEG),
				new Line(P10,P11),
				new CustomArc(PcR3,param.T,Constant.M180DEG, Constant.M270DEG),
				new Line(P12,P13),
				new CustomArc(PcR4,param.T,Constant.M270DEG, 0),
				new Line(P14, P15),
				new Line(P15,P16),
				new Line(P16,P17),
				new CustomArc(PcR4,LX, Constant.M270DEG, 0),
				new Line(P18,P19),
				new CustomArc(PcR3,LX, Constant.M180DEG, Constant.M270DEG),
				new Line(P20,P1),
			};

			Append(ents);
		}

		/// <summary>
		/// 軽Ｚ型鋼ブロック作成（LZ-100×50×20）
		/// </summary>
		private void CreateBlock(LightGaugeZParameter param)
		{
			// Light-gauge Z drawn with its web between x=−B and −B+T. The bottom flange runs from
			// the origin to the web, and the top flange extends left to −A−B+T. Corner arcs have
			// radius 2T outside and T inside. The displacement by +B moves x=−B to 0; with B=50
			// and T=3.2, PcR1=(−43.6,6.4) ends up at (6.4,6.4).
			Matrix3d m = Matrix3d.Displacement(new Vector3d(param.B, 0, 0));
			double LX = param.T * 2;
			Point3d P1 = Point3d.Origin;
			Point3d P2 = new Point3d((-param.B) + LX, 0, 0);
			Point3d P3 = new Point3d(-param.B, LX, 0);
			Point3d P4 = new Point3d(-param.B, param.H - LX, 0);
			Point3d P5 = new Point3d(-param.B - param.T, param.H - param.T, 0);
			Point3d P6 = new Point3d((-param.A) - param.B + param.T, param.H - param.T, 0);
			Point3d P7 = new Point3d((-param.A) - param.B + param.T, param.H, 0);
			Point3d P8 = new Point3d((-param.B) - param.T, param.H, 0);
			Point3d P9 = new Point3d((-param.B) + param.T, param.H - LX, 0);
			Point3d P10 = new Point3d((-param.B) + param.T, LX, 0);
			Point3d P11 = new Point3d((-param.B) + LX, param.T, 0);
			Point3d P12 = new Point3d(0, param.T, 0);

			Point3d PcR1 = new Point3d((-param.B) + LX, LX, 0);
			Point3d PcR2 = new Point3d((-param.B) - param.T, param.H - LX, 0);

			Entity[] ents = new Entity[]
			{
				new Line(P1,P2),
				new CustomArc(PcR1,LX, Math.PI, Constant.M270DEG),
				new Line(P3,P4),
				new CustomArc(PcR2, param.T, Constant.M0DEG, Constant.M90DEG),
				new Line(P5, P6),
				new Line(P6, P7),
				new Line(P7,P8),
				new CustomArc(PcR2, LX, Constant.M0DEG, Constant.M90DEG),
				new Line(P9,P10),
				new CustomArc(PcR1, param.T, Math.PI, Constant.M270DEG),
				new Line(P11,P12),
				new Line(P12,P1),
			};

			Append(m, ents);
		}

		/// <summary>
		/// 軽ｚ溝形鋼ブロック作成（LZC-100×48×18）
		/// </summary>
		private void CreateBlock(LightGaugeZChannelParameter param)
		{
			// Lipped Z whose lower flange spans x=−A to 0, with a lip at x=0 rising to height C
			// and concentric corner arcs of radius 2T and T. The remaining points come from
			// MirrorXY about centre, which sits at half height and half a thickness in from x=−A.
			// The displacement by +A moves x=−A to 0.
			Point3d center = new Point3d((-param.A) + (param.T / 2), (param.H / 2), 0);
			Matrix3d m = Matrix3d.Displacement(new Vector3d(param.A, 0, 0));
			double LX = param.T * 2;
			Point3d P1 = new Point3d((-param.A) + param.T, LX, 0);
			Point3d P2 = new Point3d((-param.A) + LX, param.T, 0);
			Point3d P3 = new Point3d(-LX, param.T, 0);
			Point3d P4 = new Point3d(-param.T, LX, 0);
			Point3d P5 = new Point3d(-param.T, param.C, 0);
			Point3d P6 = new Point3d(0, param.C, 0);
			Point3d P7 = new Point3d(0, LX, 0);
			Point3d P8 = new Point3d(-LX, 0, 0);
			Point3d P9 = new Point3d((-param.A) + LX, 0, 0);
			Point3d P10 = new Point3d((-param.A), LX, 0);

			Point3d P11 = MirrorXY(P1, center);
			Point3d P12 = MirrorXY(P2, center);
			Point3d P13 = MirrorXY(P3, center);
			Point3d P14 = MirrorXY(P4, center);
			Point3d P15 = MirrorXY(P5, center);
			Point3d P16 = MirrorXY(P6, center);
			Point3d P17 = MirrorXY(P7, center);
			Point3d P18 = MirrorXY(P8, center);
			Point3d P19 = MirrorXY(P9, center);
			Point3d P20 = MirrorXY(P10, center);
			Point3d Pc = new Point3d(-LX, LX, 0);
			Point3d PcR1 = new Point3d((-param.A) + LX, LX, 0);
			Point3d PcR2 = MirrorXY(PcR1, center);
			Point3d PcR3 = MirrorXY(Pc, center);

			Entity[] ents = new Entity[]
			{
				new CustomArc(PcR1, param.T, Constant.M180DEG, Constant.M270DEG),
				new Line(P2,P3),
				new CustomArc(Pc, param.T, Constant.M270DEG, 0),
				new Line(P4,P5),
				new Line(P5,P6),
				new Line(P6,P7),
				new CustomArc(Pc,LX,Constant.M270DEG, 0),
				new Line(P8, P9),
				new CustomArc(PcR1, LX, Constant.M180DEG, Constant.M270DEG),
				new Line(P10,P11),
				new CustomArc(PcR2,param.T,0, Constant.M90DEG),
				new Line(P12,P13),
				new CustomArc(PcR3,param.T, Constant.M90DEG, Constant.M180DEG),
				new Line(P14,P15),
				new Line(P15,P16),
				new Line(P16,P17),
				new CustomArc(PcR3,LX,Constant.M90DEG,Constant.M180DEG),
				new Line(P18,P19),
				new CustomArc(PcR2,LX,0,Constant.M90DEG),
				new Line(P20,P1),
			};

			Append(m, ents);
		}

		/// <summary>
		/// 軽ハット形鋼ブロック作成（LH-110×48×18）
		/// </summary>
		private void CreateBlock(LightGaugeHatParameter param)
		{
			// Hat section: brims from y=0 to T, a wall between x=B−T and x=B, and the crown along
			// y=H; the right half comes from MirrorY about centre at x = B + A/2 − T. The lower
			// corner centre (B−2T, 2T) and upper corner centre (B+T, H−2T) lie on opposite sides
			// of the wall, each with arcs of radius 2T and T. The displacement by −B moves x=B to
			// 0.
			Point3d center = new Point3d(param.B + (param.A / 2) - param.T, param.H / 2, 0);
			Matrix3d m = Matrix3d.Displacement(new Vector3d(-param.B, 0, 0));
			double LX = param.T * 2;
			Point3d P1 = new Point3d(param.B + param.T, param.H - param.T, 0);
			Point3d P2 = new Point3d(param.B, param.H - LX, 0);
			Point3d P3 = new Point3d(param.B, LX, 0);
			Point3d P4 = new Point3d(param.B - LX, 0, 0);
			Point3d P5 = Point3d.Origin;
			Point3d P6 = new Point3d(0, param.T, 0);
			Point3d P7 = new Point3d(param.B - LX, param.T, 0);
			Point3d P8 = new Point3d(param.B - param.T, LX, 0);
			Point3d P9 = new Point3d(param.B - param.T, param.H - LX, 0);
			Point3d P10 = new Point3d(param.B + param.T, param.H, 0);
			Point3d P11 = MirrorY(P10, center);
			Point3d P12 = MirrorY(P9, center);
			Point3d P13 = MirrorY(P8, center);
			Point3d P14 = MirrorY(P7, center);
			Point3d P15 = MirrorY(P6, center);
			Point3d P16 = MirrorY(P5, center);
			Point3d P17 = MirrorY(P4, center);
			Point3d P18 = MirrorY(P3, center);
			Point3d P19 = MirrorY(P2, center);
			Point3d P20 = MirrorY(P1, center);
			Point3d Pc1 = new Point3d(param.B - LX, LX, 0);
			Point3d Pc2 = new Point3d(param.B + param.T, param.H - LX, 0);
			Point3d Pc3 = MirrorY(Pc2, center);
			Point3d Pc4 = MirrorY(Pc1, center);

			Entity[] ents = new Entity[]
			{
					new CustomArc(Pc2,param.T,Math.PI / 2, Math.PI),
					new Line(P2,P3),
					new CustomArc(Pc1,LX,Constant.M270DEG, 0),
					new Line(P4,P5),
					new Line(P5,P6),
					new Line(P6,P7),
					new CustomArc(Pc1,param.T,Constant.M270DEG, 0),
					new Line(P8,P9),
					new CustomArc(Pc2,LX,Constant.M90DEG,Math.PI),
					new Line(P10,P11),
					new CustomArc(Pc3,LX,0, Constant.M90DEG),
					new Line(P12,P13),
					new CustomArc(Pc4,param.T,Math.PI,Constant.M270DEG),
					new Line(P14,P15),
					new Line(P15,P16),
					new Line(P16,P17),
					new CustomArc(Pc4,LX,Math.PI,Constant.M270DEG),
					new Line(P18,P19),
					new CustomArc(Pc3,param.T,0, Constant.M90DEG),
					new Line(P20,P1)
			};
			Append(m, ents);
		}

		/// <summary>
		/// 平鋼ブロック作成（FB-125×9など）寸法形において単位なし表示されていたためおそらくmm
		/// </summary>
		private void CreateBlock(FlatSteelParameter param)
		{
			// Flat bar drawn as a B×A rectangle from the origin, with no displacement. With
			// IsCenterLine, a vertical and a horizontal centre line each overshoot the rectangle
			// by 3 at both ends.
			Point3d P1 = Point3d.Origin;
			Point3d P2 = new Point3d(0, param.A, 0);
			Point3d P3 = new Point3d(param.B, param.A, 0);
			Point3d P4 = new Point3d(param.B, 0, 0);

			Entity[] ents =
				{
					new Line(P1,P2),
					new Line(P2,P3),
					new Line(P3,P4),
					new Line(P4,P1),
				};

			if (param.IsCenterLine)
			{
				Append(
					new Line(new Point3d(param.B / 2, -3, 0),
					new Point3d(param.B / 2, param.A + 3, 0)
					),
					new Line(new Point3d(-3, param.A / 2, 0),
					new Point3d(param.B + 3, param.A / 2, 0)
					),
					ents);
				Name += CenterLine;	// 中心線部分はレイヤー変更
			}
			else
			{
				Append(ents);
			}
		}

		/// <summary>
		/// 丸鋼ブロック作成（ROUND-10など）寸法形において単位なし表示されていたためおそらくmm
		/// </summary>
		private void CreateBlock(RoundBarParameter param)
		{
			// Round bar as one circle of diameter D centred on the origin. The centre lines extend
			// 3 past the radius; for example, D=10 gives lines from −8 to 8 on each axis.
			CustomCircle c = new CustomCircle(Point3d.Origin, Vector3d.ZAxis, param.D / 2);

			if (param.IsCenterLine)
			{
				Append(
					new Line(new Point3d(0, -(param.D / 2 + 3), 0), new Point3d(0, (param.D / 2 + 3), 0)),
					new Line(new Point3d(-(param.D / 2 + 3), 0, 0), new Point3d((param.D / 2 + 3), 0, 0)),
					new Entity[] { c });
				Name += CenterLine;	// 中心線部分はレイヤー変更
			}
			else
				Append(new Entity[] { c });
		}

		/// <summary>
		/// 角鋼ブロック作成（SQ-50など）寸法形において単位なし表示されていたためおそらくmm
		/// </summary>
		private void CreateBlock(SquareBarParameter param)
		{
			// Square bar of side A drawn from the origin. The optional centre lines cross at (A/2,
			// A/2) and overshoot by 3; for example, A=50 gives a vertical line at x=25 from −3 to
			// 53.
			Point3d P1 = Point3d.Origin;
			Point3d P2 = new Point3d(0, param.A, 0);
			Point3d P3 = new Point3d(param.A, param.A, 0);
			Point3d P4 = new Point3d(param.A, 0, 0);

			Entity[] ents =
				{
					new Line(P1,P2),
					new Line(P2,P3),
					new Line(P3,P4),
					new Line(P4,P1),
				};

			if (param.IsCenterLine)
			{
				Append(
					new Line(new Point3d(param.A / 2, -3, 0),
					new Point3d(param.A / 2, param.A + 3, 0)
					),
					new Line(new Point3d(-3, param.A / 2, 0),
					new Point3d(param.A + 3, param.A / 2, 0)
					),
					ents);
				Name += CenterLine;	// 中心線部分はレイヤー変更
			}
			else
			{
				Append(ents);
			}
		}

		/// <summary>
		/// 鋼管ブロック作成（STK――400-8.0など）
		/// </summary>
		private void CreateBlock(SteelTubeParameter param)
		{

			// Tube as two concentric circles of radius D/2 and D/2 − T; for example, D=60 and T=4
			// give radii 30 and 26. The centre lines depend only on D and extend 3 past the outer
			// circle.
			Entity[] ents =
				{
					new CustomCircle(Point3d.Origin, Vector3d.ZAxis, param.D / 2),
					new CustomCircle(Point3d.Origin, Vector3d.ZAxis, param.D / 2 - param.T),
				};

			if (param.IsCenterLine)
			{
				Append(
					new Line(new Point3d(0, -(param.D / 2 + 3), 0),
					new Point3d(0, (param.D / 2 + 3), 0)
					),
					new Line(new Point3d(-(param.D / 2 + 3), 0, 0),
					new Point3d((param.D / 2 + 3), 0, 0)
					),
					ents);
				Name += CenterLine;	// 中心線部分はレイヤー変更
			}
			else
			{
				Append(ents);
			}
		}

		/// <summary>
		/// 角形鋼管ブロック作成
		/// </summary>
		private void CreateBlock(SquareSteelTubeParameter param)
		{
			// Rectangular tube B wide and A high with wall T. The outer boundary P1–P8 has corner
			// radius 2T and the inner boundary P9–P16 radius T, both about the same four centres.
			// Example B=A=50, T=3: LX=6, centres at (6,6), (44,6), (44,44) and (6,44), and the
			// inner left face runs along x=3 from y=6 to 44.
			double LX = param.T * 2;
			Point3d P1 = new Point3d(0, LX, 0);
			Point3d P2 = new Point3d(0, param.A - LX, 0);
			Point3d P3 = new Point3d(LX, param.A, 0);
			Point3d P4 = new Point3d(param.B - LX, param.A, 0);
			Point3d P5 = new Point3d(param.B, param.A - LX, 0);
			Point3d P6 = new Point3d(param.B, LX, 0);
			Point3d P7 = new Point3d(param.B - LX, 0, 0);
			Point3d P8 = new Point3d(LX, 0, 0);

			Point3d P9 = new Point3d(param.T, LX, 0);
			Point3d P10 = new Point3d(param.T, param.A - LX, 0);
			Point3d P11 = new Point3d(LX, param.A - param.T, 0);
			Point3d P12 = new Point3d(param.B - LX, param.A - param.T, 0);
			Point3d P13 = new Point3d(param.B - param.T, param.A - LX, 0);
			Point3d P14 = new Point3d(param.B - param.T, LX, 0);
			Point3d P15 = new Point3d(param.B - LX, param.T, 0);
			Point3d P16 = new Point3d(LX, param.T, 0);

			Point3d PcR1 = new Point3d(LX, param.A - LX, 0);
			Point3d PcR2 = new Point3d(param.B - LX, param.A - LX, 0);
			Point3d PcR3 = new Point3d(param.B - LX, LX, 0);
			Point3d PcR4 = new Point3d(LX, LX, 0);

			// The outer boundary is listed first and the inner one second, so the array holds two
			// separate loops rather than one continuous path.
			Entity[] ents = new Entity[]
			{
				new Line(P1,P2),
				new CustomArc(PcR1,LX,Math.PI / 2, Math.PI),
				new Line(P3,P4),
				new CustomArc(PcR2, LX, 0, Constant.M90DEG),
				new Line(P5,P6),
				new CustomArc(PcR3, LX, Constant.M270DEG, 0),
				new Line(P7,P8),
				new CustomArc(PcR4, LX, Math.PI,Constant.M270DEG),
				new Line(P9, P10),
				new CustomArc(PcR1, param.T, Math.PI / 2, Math.PI),
				new Line(P11,P12),
				new CustomArc(PcR2, param.T, 0, Constant.M90DEG),
				new Line(P13, P14),
				new CustomArc(PcR3, param.T, Constant.M270DEG, 0),
				new Line(P15,P16),
				new CustomArc(PcR4, param.T, Math.PI,Constant.M270DEG)
			};

			if (param.IsCenterLine)
			{
				Append(
					new Line(new Point3d(param.B / 2, -3, 0),
					new Point3d(param.B / 2, param.A + 3, 0)
					),
					new Line(new Point3d(-3, param.A / 2, 0),
					new Point3d(param.B + 3, param.A / 2, 0)
					),
					ents);
				Name += CenterLine;	// 中心線部分はレイヤー変更
			}
			else
			{
				Append(ents);
			}
		}
	}
}
