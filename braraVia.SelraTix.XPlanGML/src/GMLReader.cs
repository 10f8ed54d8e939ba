/*
 * Reads one GML 3.2 geometry element, given either as an XElement or as a markup fragment, into
 * Teigha geometry: a single Point3d for points, or polyline segment collections for lines and
 * surfaces. Each public constructor sets XmlGeometry and then runs the parameterless ReadGeometry,
 * which takes srsName, dimension and gml:id from the root element and dispatches by its local name
 * to ReadPoint, ReadLine or ReadPolygon. These fill Position or Curves and set IsValid, while the
 * recursive ReadGeometry overload descends through Polygon, Ring, Curve and segment elements down
 * to coordinate lists that ParsePoints and ReadCoords turn into points. All results are set during
 * construction and are read-only afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using braraVia.AutoCAD;
using Teigha.Geometry;

namespace braraVia.SelraTix.XPlanGML
{
    /// <summary>
    /// Parst GML-Geometrien.
    /// </summary>
    internal class GMLReader
    {
        private const string GmlNamespace = "http://www.opengis.net/gml/3.2";
        /// <summary>
        /// Built once in the static constructor around a name table with the gml prefix registered,
        /// and passed to XmlReader.Create in the string constructor.
        /// </summary>
        private static readonly XmlReaderSettings Settings;
        private static readonly NumberStyles NumberStyle = NumberStyles.Number;
        private static readonly CultureInfo Culture = CultureInfo.InvariantCulture;
        public XElement XmlGeometry { get; private set; }
        public GeometryType GeometryType { get; private set; }
        /// <summary>
        /// Das SRS kodiert, ob Nordwert oder Ostwert zuerst angegeben wurde.
        /// </summary>
        public string SrsName { get; private set; }
        public string GmlId { get; private set; }

        public bool IsValid { get; private set; }
        /// <summary>
        /// Set from the root element only: 3 when its srsDimension is "3", otherwise 2; ParsePoints
        /// falls back to it for coordinate lists that declare no dimension of their own.
        /// </summary>
        public int Dimension { get; private set; }

        /// <summary>
        /// Only ReadPoint sets this; for lines and surfaces it keeps its default value.
        /// </summary>
        public Point3d Position { get; private set; }
        /// <summary>
        /// Eine Polygon-Geometrie: Die äußere Begrenzung wird als Key gespeichert, die inneren Begrenzungen (wenn vorhanden als Liste)
        /// </summary>
        public Dictionary<PlineSegmentCollection, List<PlineSegmentCollection>> Curves { get; private set; }

        static GMLReader() 
        {
            var nt = new NameTable();
            var nsManager = new XmlNamespaceManager(nt);
            nsManager.AddNamespace("gml", GmlNamespace);

            Settings = new XmlReaderSettings
            {
                NameTable = nsManager.NameTable
            };
        }

        /// <summary>
        /// Both public constructors chain here, so Curves exists before any reading starts; for an
        /// unrecognized root element it simply stays empty.
        /// </summary>
        private GMLReader() 
        {
            Curves = new Dictionary<PlineSegmentCollection, List<PlineSegmentCollection>>();
        }

        public GMLReader(XElement xml) : this() 
        {
            XmlGeometry = xml;
            ReadGeometry();
        }

        public GMLReader(string xml) : this()
        {
            // Wrapping the fragment in an element that declares the gml prefix lets input such as
            // a bare gml:Point without its own namespace declaration parse.
            xml = string.Format("<position xmlns:gml=\"{0}\">{1}</position>", GmlNamespace, xml);
            using (StringReader srdr = new StringReader(xml))
            {
                using (XmlReader xr = XmlReader.Create(srdr, Settings))
                {
                    XElement wrapper = XElement.Parse(xml);
                    // If the wrapper has no child element, XmlGeometry stays null and nothing is
                    // read, so IsValid stays false.
                    if (wrapper != null && !string.IsNullOrEmpty(wrapper.Name.LocalName) && wrapper.HasElements)
                    {
                        XmlGeometry = wrapper.Elements().First();
                        ReadGeometry();
                    }
                }
            }
        }

        private int GetDimension(XElement pos) 
        {
            var srs = pos.Attribute("srsDimension");
            // Any other value, including a missing attribute or "4", yields 2.
            return srs != null && srs.Value == "3" ? 3 : 2;
        }

        private Point3dCollection ParsePoints(XElement curveSegment) 
        {
            var result = new Point3dCollection();
            var tags = new[] {
                "pos", "posList", "lowerCorner", "upperCorner"
            };
            // Only direct children with these names are read, in document order, and all their
            // points go into one collection; an Envelope therefore yields its lower and upper
            // corner as a two-point line.
            foreach (var p in curveSegment.Elements()
              .Where(i => tags.Contains(i.Name.LocalName))) {
              var coords = ReadCoords(p.Value);
              // Each pos, posList or corner element uses its own srsDimension if declared, else the
              // segment's, else the Dimension of the root geometry element.
              var dim = p.Attribute("srsDimension") != null ? GetDimension(p)
                  : curveSegment.Attribute("srsDimension") != null ? GetDimension(curveSegment) : Dimension;
              // Example: a posList of "1 2 3 4 5" with dimension 2 gives 5 % 2 = 1 and throws; an
              // empty coordinate array passes and adds no points.
              if (coords.Length % dim > 0) throw new Exception("Die Dimension " + dim + " passt nicht zur angegebenen Zahl der Koordinatenwerte: " + XmlGeometry);
              // Example: with dimension 3 and values 1 2 3 4 5 6 the loop takes idx 0 and 3,
              // giving (1,2,3) and (4,5,6); with dimension 2 every Z is 0.
              for (var idx = 0; idx <= coords.Length - dim; idx += dim)
                  result.Add(new Point3d(coords[idx], coords[idx + 1], dim > 2 ? coords[idx + 2] : 0));
            }
            return result;
        }

        /// <summary>
        /// Parst einen xml Geometriedefinition zur Liste von Linien.<br/>
        /// Jede Linie ist eine Liste von LineSegmenten. Zurückgegeben werden immer die Combinationen, es ist nicht gesagt dass die Linien sinnvolle Flächen ergeben.
        /// </summary>
        private void ReadGeometry(XElement curveSegment, out PlineSegmentCollection exterior, out List<PlineSegmentCollection> interiors) 
        {
            // Both outputs start empty, so an element name not handled below returns an empty
            // exterior and no interiors instead of failing.
            exterior = new PlineSegmentCollection();
            interiors = new List<PlineSegmentCollection>();

            switch (curveSegment.Name.LocalName) 
            {
                case "Polygon":
                    // Only the first child of exterior is read, and any interiors that nested call
                    // returns are discarded.
                    var ext = curveSegment.Element(curveSegment.Name.Namespace + "exterior");
                    if (ext != null)
                    {
                      List<PlineSegmentCollection> ext2;
                      ReadGeometry(ext.Elements().First(), out exterior, out ext2);
                      exterior.Closed = true;
                    }
                    // Interiors are not marked closed here; only a Ring child sets Closed on its
                    // own collection.
                    foreach (var interior in curveSegment.Elements(curveSegment.Name.Namespace + "interior")) 
                    {
                        List<PlineSegmentCollection> interior2;
                        PlineSegmentCollection interior1;
                        ReadGeometry(interior.Elements().First(), out interior1, out interior2);
                        interiors.Add(interior1);
                    }
                    break;
                case "Ring":
                    // The segments of every curveMember are concatenated into one collection,
                    // which is then closed.
                    foreach (var ring in curveSegment.Elements(curveSegment.Name.Namespace + "curveMember")) 
                    {
                        List<PlineSegmentCollection> interior2;
                        PlineSegmentCollection interior;
                        ReadGeometry(ring.Elements().First(), out interior, out interior2);
                        exterior.AddRange(interior);
                    }
                    exterior.Closed = true;
                    break;
                case "Curve":
                    // A Curve without a segments child makes this line throw, since Element then
                    // returns null.
                    foreach (var segment in curveSegment.Element(curveSegment.Name.Namespace + "segments").Elements()) 
                    {
                        List<PlineSegmentCollection> interior2;
                        PlineSegmentCollection interior;
                        ReadGeometry(segment, out interior, out interior2);
                        exterior.AddRange(interior);
                    }
                    break;
                case "Envelope":
                case "LineString":
                case "LineStringSegment":
                case "LinearRing":
                    exterior.AddRange(ParsePoints(curveSegment));
                    break;
                case "ArcString":
                    var points = ParsePoints(curveSegment);
                    // Each arc takes three points and shares its end point with the next arc.
                    // Example: 5 points give (5 - 1) / 2 = 2 arcs, p0 to p2 through p1 and p2 to
                    // p4 through p3; with an even count the last point is left out.
                    var count = (points.Count - 1) / 2;
                    for (var i = 0; i < count; i++) 
                    {
                        var segment = new PlineSegment(points[2 * i], points[2 * i + 2], points[2 * i + 1], 0);
                        exterior.Add(segment);
                    }
                    break;
            }
        }

        private double[] ReadCoords(string value) 
        {
            // Numbers are an optional minus, digits and an optional fraction; a leading plus is
            // dropped and exponent notation splits, so "1.5e3" reads as 1.5 and 3.
            var matchCollection = Regex.Matches(value, @"((\-)?(\d)+(\.\d*)?)", RegexOptions.Multiline);
            double[] result = null;
            try 
            {
                result = (from match in matchCollection.OfType<Match>()
                          where match.Success
                          select double.Parse(match.Value, NumberStyle, Culture)).ToArray();
            } catch (Exception) 
            {
            }
            // Any parse exception above leaves result null, so the whole value yields an empty
            // array rather than an error.
            return result ?? new double[0];
        }

        private void ReadGeometry() 
        {
            // The name is only stored; no axis reordering based on it happens in this class.
            var srs = XmlGeometry.Attribute("srsName");
            if (srs != null)
                SrsName = srs.Value;

            Dimension = GetDimension(XmlGeometry);

            // The id attribute is looked up in the geometry element's own namespace, which for gml
            // elements means gml:id.
            var id = XmlGeometry.Attribute(XmlGeometry.Name.Namespace + "id");
            if (id != null)
                GmlId = id.Value;

            //Point, Polygon, MultiSurface, Curve, LineString
            switch (XmlGeometry.Name.LocalName) 
            {
                // Any other root name leaves GeometryType at its default, Curves empty and IsValid
                // false.
                case "Point":
                    ReadPoint();
                    break;
                case "Envelope":
                case "Curve":
                case "LineString":
                    ReadLine();
                    break;
                case "MultiSurface":
                case "Polygon":
                    ReadPolygon();
                    break;
            }
        }

        private void ReadPoint() 
        {
            GeometryType = GeometryType.Point;
            // The first pos at any depth is used; a posList is ignored, a single value leaves
            // IsValid false and values beyond the third are dropped.
            var pos = XmlGeometry.Descendants(XmlGeometry.Name.Namespace + "pos").FirstOrDefault();
            if (pos != null) 
            {
                var posArray = ReadCoords(pos.Value);
                if (posArray.Length == 2) 
                {
                    Position = new Point3d(posArray[0], posArray[1], 0);
                    IsValid = true;
                } else if (posArray.Length >= 3) {
                    Position = new Point3d(posArray[0], posArray[1], posArray[2]);
                    IsValid = true;
                }
            }
        }

        /// <summary>
        /// Das Curve-Element besteht aus mehreren Punkten.
        /// </summary>
        private void ReadLine() 
        {
            GeometryType = GeometryType.Polyline;
            var result = new List<PlineSegmentCollection>();

            PlineSegmentCollection collection;
            List<PlineSegmentCollection> interiors;
            ReadGeometry(XmlGeometry, out collection, out interiors);
            // When the collection reports gaps, each piece from SplitAtGaps becomes its own Curves
            // key with an empty interior list.
            if (collection.HasGaps)
                result.AddRange(collection.SplitAtGaps());
            else
                result.Add(collection);

            // Valid only when there is at least one piece and none of them is empty.
            IsValid = result.Count > 0 && result.All(i => i.Count > 0);

            foreach (var item in result)
                Curves.Add(item, new List<PlineSegmentCollection>());
        }

        /// <summary>
        /// Jede xml Fläche (XmlGeometry)  wird geparst. <br/>
        /// Multisurfaces haben dann mehrere XmlGeometries.
        /// </summary>
        private void ReadPolygon() 
        {
            GeometryType = GeometryType.Polygon;
            if (XmlGeometry.Name.LocalName == "MultiSurface") 
            {
                // Members may sit under surfaceMembers or directly under MultiSurface;
                // surfaceMember wrappers are unwrapped to their first child, other children are
                // read as they stand.
                var sms = XmlGeometry.Element(XmlGeometry.Name.Namespace + "surfaceMembers") ?? XmlGeometry;
                foreach (var item in sms.Elements()) 
                {
                    PlineSegmentCollection pls;
                    List<PlineSegmentCollection> ip;
                    if (item.Name.LocalName == "surfaceMember")
                        ReadGeometry(item.Elements().First(), out pls, out ip);
                    else
                        ReadGeometry(item, out pls, out ip);

                    Curves.Add(pls, ip);
                }
            } 
            else 
            {
                PlineSegmentCollection pls;
                List<PlineSegmentCollection> ip;
                ReadGeometry(XmlGeometry, out pls, out ip);
                Curves.Add(pls, ip);
            }

            // Only the exteriors are checked: at least one surface must exist and each exterior
            // needs at least one segment.
            IsValid = Curves.Count > 0 && Curves.All(i => i.Key.Count > 0);
        }

    }
}
