/*
 * Builds drawings in a new CAD document and checks the braraVia code against them. Rectangles and
 * other entities are appended with xdata that carries an object code. The island and net-area
 * results, the list of coded objects and the GML reader's parsing of points, curves and polygons
 * are then compared with fixed values.
 */
using System.Linq;
using braraVia.Analyse;
using braraVia.SelraTix;
using braraVia.SelraTix.XPlanGML;
using Bricscad.ApplicationServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The braraVia drawing code on the CAD stand-in, with the objects of the profile BEISPIEL01.
	/// </summary>
	public class DrawingTests : TestData
	{
		/// <summary>
		/// Namespace declaration for the gml prefix; without it the gml: fragments below would not
		/// parse as XML.
		/// </summary>
		private const string Gml = "xmlns:gml=\"http://www.opengis.net/gml/3.2\"";

		/// <summary>
		/// Appends the entity to the current space and, where given, sets its xdata inside the same
		/// transaction, which is committed before the id is returned. DXF group 1001 names the
		/// registered application and 1000 holds a string: the code goes under SelraTix_NT with the
		/// profile BEISPIEL01 under SelraTix_OP, and the overlay value goes under UEBERL.
		/// </summary>
		private static ObjectId Add(Database db, Entity ent, string code, string ovl = null)
		{
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				ObjectId id = ((BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite)).AppendEntity(ent);
				if (code != null)
					ent.XData = new ResultBuffer(new TypedValue(1001, "SelraTix_NT"), new TypedValue(1000, code), new TypedValue(1001, "SelraTix_OP"), new TypedValue(1000, "BEISPIEL01"));
				if (ovl != null)
					ent.XData = new ResultBuffer(new TypedValue(1001, "UEBERL"), new TypedValue(1000, ovl));
				tr.Commit();
				return id;
			}
		}

		/// <summary>
		/// Appends a closed four-vertex polyline with corners (x1,y1), (x2,y1), (x2,y2), (x1,y2)
		/// and zero bulges and widths, so its area is (x2−x1)·(y2−y1), e.g. 100 × 60 = 6000 for the
		/// outer area.
		/// </summary>
		private static ObjectId Area(Database db, double x1, double y1, double x2, double y2, string code, string ovl = null)
		{
			Polyline pl = new Polyline { Closed = true };
			pl.AddVertexAt(0, new Point2d(x1, y1), 0, 0, 0);
			pl.AddVertexAt(1, new Point2d(x2, y1), 0, 0, 0);
			pl.AddVertexAt(2, new Point2d(x2, y2), 0, 0, 0);
			pl.AddVertexAt(3, new Point2d(x1, y2), 0, 0, 0);
			return Add(db, pl, code, ovl);
		}

		// Area 100 x 60 with an island inside (200), an island on its outline (100), an overlay (400),
		// an exclusion area (400) holding an island (25) and an area of the outer code (25). An outer
		// area that recognises islands (Wiese) loses the islands, one that does not (Gehölz) only the
		// exclusion area; the window misses the island on the outline; nested islands count once; an
		// area crossing the outline is no island.
		[Theory]
		[InlineData(IslandSettingsType.UsingWindow, "1000000001", 2, 5400)]
		[InlineData(IslandSettingsType.UsingOffset, "1000000001", 3, 5300)]
		[InlineData(IslandSettingsType.UsingFence, "1000000001", 3, 5300)]
		[InlineData(IslandSettingsType.UsingOffset, "1000000002", 1, 5600)]
		public void IslandData_GivesGrossIslandsAndNetArea(IslandSettingsType method, string outerCode, int islands, double net)
		{
			// Each case starts from a fresh document, so no areas from another case are present.
			Database db = Application.DocumentManager.Add("").Database;
			ObjectId outer = Area(db, 0, 0, 100, 60, outerCode);
			Area(db, 10, 10, 30, 20, "1000000002");
			// Its left edge lies on x = 0, the outer area's outline.
			Area(db, 0, 40, 10, 50, "1000000002", "0");
			Area(db, 50, 10, 70, 30, "1000000003", "1");
			Area(db, 75, 35, 95, 55, "1000000004", "3");
			// Lies wholly inside the 20 × 20 area from (75,35) to (95,55).
			Area(db, 80, 40, 85, 45, "1000000002");
			Area(db, 40, 40, 45, 45, "1000000001");
			// Runs from (90,50) to (110,70), past the outer corner (100,60).
			Area(db, 90, 50, 110, 70, "1000000002");
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				IslandSettings settings = IslandSettings.FromDatabase(db);
				settings.Method = method;
				IslandData data = new IslandData((Curve)tr.GetObject(outer, OpenMode.ForRead), settings);
				// The gross area stays 6000 in every case. The net areas trace as 5400 = 6000 −
				// 400 − 200, 5300 = 5400 − 100 for the island on the outline, and 5600 = 6000 −
				// 400. So only one of the two 400 areas is subtracted, and neither 25 area is.
				Assert.Equal(6000, data.AreaGeometry, 6);
				Assert.Equal(islands, data.Islands.Count);
				Assert.Single(data.Exclude);
				Assert.Equal(net, data.Area, 6);
			}
		}

		[Fact]
		public void FromDrawing_ListsTheValidCodedObjectsAndUsedCodes()
		{
			Database db = Application.DocumentManager.Add("").Database;
			Area(db, 0, 0, 100, 60, "1000000004", "3");
			Polyline line = new Polyline();
			line.AddVertexAt(0, new Point2d(0, 70), 0, 0, 0);
			line.AddVertexAt(1, new Point2d(100, 70), 0, 0, 0);
			Add(db, line, "2000000001");
			Add(db, new DBPoint(new Point3d(20, 30, 0)), "3000000001");
			// A block reference with a null block id still carries code 3000000001 and is expected
			// in the list as AcDbBlockReference.
			Add(db, new BlockReference(new Point3d(30, 30, 0), ObjectId.Null), "3000000001");
			Add(db, new Hatch(), "1000000002");
			// This point, coded 9999999999, and the uncoded point below are the two entities
			// absent from the expected list.
			Add(db, new DBPoint(new Point3d(40, 30, 0)), "9999999999");
			Add(db, new DBPoint(new Point3d(50, 30, 0)), null);

			ScObjs objs = ScObjs.FromDrawing();

			// Both sides are ordered as text before comparison, so the order in which objects are
			// read does not matter.
			Assert.Equal(new[] { "1000000002 AcDbHatch", "1000000004 AcDbPolyline", "2000000001 AcDbPolyline", "3000000001 AcDbBlockReference", "3000000001 AcDbPoint" },
				objs.Select(o => o.ScData.Code + " " + o.ObjectName).OrderBy(s => s));
			ScObj area = objs.Single(o => o.ScData.Code == "1000000004");
			// The area tagged with overlay value 3 must be reported as an exclusion.
			Assert.Equal(PolygonType.Exclusion, area.PolygonType);
			Assert.True(area.IsExclusion);
			Assert.True(objs.Where(o => o.IsSymbol).All(o => o.IsValidSymbol));
			// Assert.Equal compares the sequence in order: each used code appears once, ascending
			// here, even though two objects share 3000000001.
			Assert.Equal(new[] { "1000000002", "1000000004", "2000000001", "3000000001" }, objs.UsedCodes.Select(c => c.ScData.Code));
		}

		[Fact]
		public void GMLReader_ReadsAPoint()
		{
			// The two pos values become x and y, with z set to 0.
			GMLReader reader = new GMLReader("<gml:Point " + Gml + "><gml:pos>385000.5 5800000.25</gml:pos></gml:Point>");
			Assert.True(reader.IsValid);
			Assert.Equal(GeometryType.Point, reader.GeometryType);
			Assert.Equal(new Point3d(385000.5, 5800000.25, 0), reader.Position);
		}

		// Curves: the segments of each exterior and the number of its holes.
		[Theory]
		[InlineData("<gml:LineString><gml:posList>0 0 10 0 10 10</gml:posList></gml:LineString>", GeometryType.Polyline, "2:0")]
		[InlineData("<gml:LineString><gml:posList srsDimension=\"3\">0 0 0 10 0 0 10 10 0</gml:posList></gml:LineString>", GeometryType.Polyline, "2:0")]
		[InlineData("<gml:Curve><gml:segments><gml:LineStringSegment><gml:posList>0 0 1 0</gml:posList></gml:LineStringSegment>" +
			"<gml:LineStringSegment><gml:posList>5 5 6 5 6 6</gml:posList></gml:LineStringSegment></gml:segments></gml:Curve>", GeometryType.Polyline, "1:0 2:0")]
		[InlineData("<gml:Polygon><gml:exterior><gml:LinearRing><gml:posList>0 0 100 0 100 60 0 60 0 0</gml:posList></gml:LinearRing></gml:exterior>" +
			"<gml:interior><gml:LinearRing><gml:posList>10 10 30 10 30 20 10 10</gml:posList></gml:LinearRing></gml:interior></gml:Polygon>", GeometryType.Polygon, "4:1")]
		[InlineData("<gml:MultiSurface><gml:surfaceMember><gml:Polygon><gml:exterior><gml:LinearRing><gml:posList>0 0 1 0 1 1 0 0</gml:posList></gml:LinearRing></gml:exterior></gml:Polygon></gml:surfaceMember>" +
			"<gml:surfaceMember><gml:Polygon><gml:exterior><gml:LinearRing><gml:posList>5 5 6 5 6 6 5 6 5 5</gml:posList></gml:LinearRing></gml:exterior></gml:Polygon></gml:surfaceMember></gml:MultiSurface>", GeometryType.Polygon, "3:0 4:0")]
		public void GMLReader_ReadsCurvesAndHoles(string xml, GeometryType type, string curves)
		{
			// The namespace goes in before the first '>', which ends the root start tag, e.g.
			// "<gml:Point>" becomes "<gml:Point xmlns:gml=…>".
			GMLReader reader = new GMLReader(xml.Insert(xml.IndexOf('>'), " " + Gml));
			Assert.True(reader.IsValid);
			Assert.Equal(type, reader.GeometryType);
			// Each curve prints as segments:holes. A posList of n positions gives n − 1 segments:
			// three 2D points give 2, nine numbers with srsDimension 3 also give 2, and the closed
			// five-position ring gives 4 with one interior.
			Assert.Equal(curves, string.Join(" ", reader.Curves.Select(c => c.Key.Count + ":" + c.Value.Count)));
		}

		[Theory]
		[InlineData("<gml:Point><gml:pos>5</gml:pos></gml:Point>")]
		[InlineData("<gml:LineString><gml:posList>5 5</gml:posList></gml:LineString>")]
		[InlineData("<gml:Polygon><gml:interior><gml:LinearRing><gml:posList>0 0 1 0 1 1 0 0</gml:posList></gml:LinearRing></gml:interior></gml:Polygon>")]
		public void GMLReader_ReportsAnInvalidGeometry(string xml)
		{
			// The fragments are a pos with a single number, a posList with a single point, and a
			// polygon with an interior but no exterior.
			Assert.False(new GMLReader(xml.Insert(xml.IndexOf('>'), " " + Gml)).IsValid);
		}
	}
}
