using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using braraVia.Analyse;
using braraVia.SelraTix;
using braraVia.SelraTix.XPlanGML;
using Bricscad.ApplicationServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Example
{
	/// <summary>
	/// The CAD host's part for the braraVia drawing code: drawings on the CAD stand-in with coded
	/// objects of the profile BEISPIEL01, and the calls the CAD commands would make.
	/// </summary>
	internal static class Drawings
	{
		private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		/// <summary>
		/// Example.exe islands: the areas of an area 100 x 60 (Wiese, recognises islands) with an
		/// island inside (Gehölz 20 x 10), an island on its outline (Gehölz 10 x 10), an overlay
		/// (Schutzgebiet 20 x 20), an exclusion area (Gewässer 20 x 20) holding an island (5 x 5) and
		/// an area of its own code (5 x 5), for each island method.
		/// </summary>
		internal static void Islands()
		{
			Database db = NewDrawing();
			ObjectId outer = AddArea(db, 0, 0, 100, 60, "1000000001", null);
			AddArea(db, 10, 10, 30, 20, "1000000002", null);
			AddArea(db, 0, 40, 10, 50, "1000000002", "0");
			AddArea(db, 50, 10, 70, 30, "1000000003", "1");
			AddArea(db, 75, 35, 95, 55, "1000000004", "3");
			AddArea(db, 80, 40, 85, 45, "1000000002", null);
			AddArea(db, 40, 40, 45, 45, "1000000001", null);
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				Curve curve = (Curve)tr.GetObject(outer, OpenMode.ForRead);
				foreach (IslandSettingsType method in Enum.GetValues(typeof(IslandSettingsType)))
				{
					IslandSettings settings = IslandSettings.FromDatabase(db);
					settings.Method = method;
					Console.WriteLine("Methode " + method + ":");
					IslandData data = new IslandData(curve, settings);
					Console.WriteLine("  Bruttofläche: " + data.AreaGeometry.ToString("0.00", Inv));
					foreach (ObjectId id in data.Islands)
						Console.WriteLine("  Insel: " + new ScObj(id).DisplayName + " " + ((Curve)tr.GetObject(id, OpenMode.ForRead)).Area.ToString("0.00", Inv) +
							(data.Exclude.Contains(id) ? " (schließt Überlagerung aus)" : ""));
					Console.WriteLine("  Gleicher Code: " + data.Identic.Count + ", Inselfläche: " + data.AreaIslands.ToString("0.00", Inv));
					Console.WriteLine("  Nettofläche: " + data.Area.ToString("0.00", Inv));
				}
				tr.Commit();
			}
		}

		/// <summary>
		/// Example.exe objects: the coded objects of a drawing (areas, a line, a point, a block, a
		/// hatch; an object of an unknown code and one without code are not listed).
		/// </summary>
		internal static void Objects()
		{
			Database db = NewDrawing();
			AddArea(db, 0, 0, 100, 60, "1000000001", null);
			AddArea(db, 75, 35, 95, 55, "1000000004", "3");
			AddArea(db, 50, 10, 70, 30, "1000000003", "1");
			Polyline line = new Polyline();
			line.AddVertexAt(0, new Point2d(0, 70), 0, 0, 0);
			line.AddVertexAt(1, new Point2d(100, 70), 0, 0, 0);
			Add(db, line, "2000000001", null);
			Add(db, new DBPoint(new Point3d(20, 30, 0)), "3000000001", null);
			ObjectId block = Add(db, new BlockReference(new Point3d(30, 30, 0), ObjectId.Null), "3000000001", null);
			Add(db, new Hatch(), "1000000002", null);
			Add(db, new DBPoint(new Point3d(40, 30, 0)), "9999999999", null);
			Add(db, new DBPoint(new Point3d(50, 30, 0)), null, null);
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				// A special name of the block, kept in its extension dictionary.
				DBObject obj = tr.GetObject(block, OpenMode.ForWrite);
				obj.CreateExtensionDictionary();
				DBDictionary dict = (DBDictionary)tr.GetObject(obj.ExtensionDictionary, OpenMode.ForWrite);
				dict.SetAt("SC_SONDERTYP", new Xrecord { Data = new ResultBuffer(new TypedValue(1000, "Solitärbaum")) });
				tr.Commit();
			}

			ScObjs objs = ScObjs.FromDrawing();
			Console.WriteLine("Objekte:");
			foreach (ScObj o in objs)
				Console.WriteLine("  " + o.Handle + " " + o.ScData.Code + " " + o.ScData.Prof + " " + o.DisplayName + ", " + Kind(o) +
					(o.Topology == GeometryType.Polygon ? ", Überlagerung: " + ScObj.GetOvlText(o.OvlType) : "") + ", " + (o.IsValid ? "gültig" : "ungültig") +
					(o.IsSymbol ? (o.IsValidSymbol ? ", gültiges Symbol" : ", kein gültiges Symbol") : ""));
			Console.WriteLine("Verwendete Codes:");
			foreach (ScObjData d in objs.UsedCodes)
				Console.WriteLine("  " + d.ScData.Code + " " + d.Name + " (" + d.Topology + ")");
		}

		/// <summary>
		/// Example.exe gml file: the GML geometries of the file (those not inside another geometry).
		/// </summary>
		internal static void Gml(string file)
		{
			XNamespace gml = "http://www.opengis.net/gml/3.2";
			string[] names = { "Point", "LineString", "Curve", "Envelope", "Polygon", "MultiSurface" };
			foreach (XElement el in XDocument.Load(file).Descendants().Where(e => e.Name.Namespace == gml && names.Contains(e.Name.LocalName) &&
				!e.Ancestors().Any(a => a.Name.Namespace == gml && names.Contains(a.Name.LocalName))))
			{
				GMLReader reader = new GMLReader(el);
				Console.Write(el.Name.LocalName + " " + reader.GmlId + ": " + reader.GeometryType + ", " + (reader.IsValid ? "gültig" : "ungültig"));
				if (reader.GeometryType == GeometryType.Point)
					Console.WriteLine(", Position " + reader.Position.X.ToString(Inv) + " " + reader.Position.Y.ToString(Inv));
				else
					Console.WriteLine(", " + string.Join("; ", reader.Curves.Select(c => c.Key.Count + " Segmente" + (c.Key.Closed ? " geschlossen" : "") +
						(c.Value.Count > 0 ? ", Löcher: " + c.Value.Count : ""))));
			}
		}

		private static string Kind(ScObj o)
		{
			return o.IsBlock ? "Block" : o.IsHatch ? "Schraffur" : o.IsPoint ? "Punkt" : o.IsPolyline ? "Polylinie" : o.ObjectName;
		}

		/// <summary>
		/// A new drawing, the active one.
		/// </summary>
		private static Database NewDrawing()
		{
			return Application.DocumentManager.Add("").Database;
		}

		/// <summary>
		/// A closed rectangle (counter-clockwise) with the code and the overlay type (UEBERL, or none).
		/// </summary>
		private static ObjectId AddArea(Database db, double x1, double y1, double x2, double y2, string code, string ovl)
		{
			Polyline pl = new Polyline { Closed = true };
			pl.AddVertexAt(0, new Point2d(x1, y1), 0, 0, 0);
			pl.AddVertexAt(1, new Point2d(x2, y1), 0, 0, 0);
			pl.AddVertexAt(2, new Point2d(x2, y2), 0, 0, 0);
			pl.AddVertexAt(3, new Point2d(x1, y2), 0, 0, 0);
			return Add(db, pl, code, ovl);
		}

		/// <summary>
		/// Adds the entity to the model space with the profile BEISPIEL01, the code and the overlay
		/// type as extended data (none where code or overlay type is null).
		/// </summary>
		private static ObjectId Add(Database db, Entity ent, string code, string ovl)
		{
			using (Transaction tr = db.TransactionManager.StartTransaction())
			{
				BlockTableRecord space = (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite);
				ObjectId id = space.AppendEntity(ent);
				tr.AddNewlyCreatedDBObject(ent, true);
				if (code != null)
					ent.XData = new ResultBuffer(new TypedValue(1001, "SelraTix_NT"), new TypedValue(1000, code),
						new TypedValue(1001, "SelraTix_OP"), new TypedValue(1000, "BEISPIEL01"));
				if (ovl != null)
					ent.XData = new ResultBuffer(new TypedValue(1001, "UEBERL"), new TypedValue(1000, ovl));
				tr.Commit();
				return id;
			}
		}
	}
}
