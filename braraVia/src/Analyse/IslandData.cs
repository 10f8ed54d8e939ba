/*
 * Computes, for one closed outline curve, its gross area, the total area of the polygons found
 * inside it that count as islands, and the net area between the two. A constructor that takes a
 * curve reads the outline's profile and code from its extended data. It then asks ObjectManager
 * whether that code is an area object, and if so gathers candidate polygons with GetInnerPolygons
 * using window, offset or fence selection. Islands.IsIslandOf sorts each candidate into the
 * identical-code, island or excluding-island lists, RemoveNested thins out nested islands, and the
 * areas of the islands that remain are summed. The curve constructors expect an open transaction
 * on the curve's database, which is kept for RemoveNested.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using braraVia.SelraTix;
using braraVia.AutoCAD;
using Bricscad.EditorInput;
using Bricscad.ApplicationServices;

using Common = braraVia.Common;

namespace braraVia.Analyse
{
    /// <summary>
    /// BEINHALTET DIE INFORMATION ÜBER EIN OBJEKT UND SEINE INSELN
    /// </summary>
    public class IslandData
    {
        #region CLASS PRIVATE VARIABLES

        /// <summary>
        /// Gross area of the outline, taken from Curve.Area; it stays 0 when the curve is open or
        /// missing.
        /// </summary>
        private double _AreaGeometry;
        /// <summary>
        /// Sum of the areas of the islands left after RemoveNested.
        /// </summary>
        private double _AreaIslands;
        private string _Code;
        private string _Profile;
        /// <summary>
        /// Value of the INSEL_KENN field for the outline's code, passed to IsIslandOf together with
        /// each candidate.
        /// </summary>
        private int _IslandType;
        private ObjectIdCollection _Islands;
        /// <summary>
        /// Candidates for which IsIslandOf returned 0; they are listed but add no area.
        /// </summary>
        private ObjectIdCollection _Identic;
        /// <summary>
        /// Subset of the islands for which IsIslandOf returned 3 or more.
        /// </summary>
        private ObjectIdCollection _Exclude;
        /// <summary>
        /// True once the code's FLAECHE field reads as "1".
        /// </summary>
        private bool _ValidData;
        /// <summary>
        /// True when the curve is closed and its area is above zero.
        /// </summary>
        private bool _ValidTopology;
        private IslandSettings _Settings;
        /// <summary>
        /// Selects the polygon objects of model space; shared by every instance and by the static
        /// GetInnerPolygons.
        /// </summary>
        private static readonly SelectionFilter _Filter;
        /// <summary>
        /// Top transaction of the curve's database at construction, later handed to PolygonArea; it
        /// stays null for the area-only constructors.
        /// </summary>
        private Transaction _Trans;

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Inselfläche
        /// </summary>
        public double AreaIslands
        {
            get { return _AreaIslands; }
        }

        /// <summary>
        /// Bruttofläche : 총면적
        /// </summary>
        public double AreaGeometry
        {
            get { return _AreaGeometry; }
        }

        /// <summary>
        /// Nettofläche : 총면적 - 총 섬면적
        /// </summary>
        public double Area
        {
            // Example: a gross area of 100 and islands of 20 give 80. With the area-only
            // constructor this is just the difference of the two given values.
            get { return AreaGeometry - AreaIslands; }
        }

        /// <summary>
        /// Inseltyp
        /// </summary>
        public int IslandType
        {
            get { return _IslandType; }
        }

        /// <summary>
        /// Inselliste
        /// </summary>
        public ObjectIdCollection Islands
        {
            get { return _Islands; }
        }

        /// <summary>
        /// Die Inseln, die den gleichen Code haben
        /// </summary>
        public ObjectIdCollection Identic
        {
            get { return _Identic; }
        }

        /// <summary>
        /// Inseln, die eine Überlagerung ausschließen.
        /// (isExclusion = true)
        /// </summary>
        public ObjectIdCollection Exclude
        {
            get { return _Exclude; }
        }

        /// <summary>
        /// Gültikeit des Polygons Constante
        /// </summary>
        public bool ValidData
        {
            get { return _ValidData; }
        }

        /// <summary>
        /// Gültikeit der Objekte
        /// </summary>
        public bool ValidTopology
        {
            get { return _ValidTopology; }
        }

        #endregion  

        #region DEFAULT CONSTRUCTOR

        static IslandData()
        {
            _Filter = new SelectionFilter(Filter.AllScPolygonsOfModelspace);
        }

        /// <summary>
        /// Every public constructor chains here, so the three id lists are never null unless the
        /// full constructor is passed null.
        /// </summary>
        private IslandData()
        {
            _Islands = new ObjectIdCollection();
            _Identic = new ObjectIdCollection();
            _Exclude = new ObjectIdCollection();
        }

        #endregion

        #region INIZIALISE CONSTRUCTOR
        
        /// <summary>
        /// Requires an active transaction on the curve's database, because its top transaction is
        /// stored and the islands are opened through it; settings are read from the drawing.
        /// </summary>
        public IslandData(Curve oCurve)
            : this()
        {
            _Trans = oCurve.Database.TransactionManager.TopTransaction;
            _Settings = IslandSettings.FromDatabase(oCurve.Database);
            GetIslands(oCurve);
        }

        /// <summary>
        /// Same as the other curve constructor, but with settings supplied by the caller.
        /// </summary>
        public IslandData(Curve oCurve, IslandSettings oSettings)
            : this()
        {
            _Trans = oCurve.Database.TransactionManager.TopTransaction;
            _Settings = oSettings;
            GetIslands(oCurve);
        }

        /// <summary>
        /// Holds two given areas only; the id lists stay empty and both validity flags are false.
        /// </summary>
        public IslandData(double AreaOuter, double AreaInner)
            : this()
        {
            this._AreaGeometry = AreaOuter;
            this._AreaIslands = AreaInner;
            this._Code = null;
            this._Profile = null;
            this._IslandType = 0;
            this._ValidTopology = false;
            this._ValidData = false;
        }

        /// <summary>
        /// Stores the given collections by reference, so calling Clear on this instance also
        /// empties the caller's collections.
        /// </summary>
        public IslandData(double nAreaGeometry, double nAreaIslands, string sCode, string sProfile, int nIslandType,
            ObjectIdCollection oIslands, ObjectIdCollection oIdentic, ObjectIdCollection oExclude,
            bool lValidData, bool lValidTopology)
            : this()
        {
            _AreaGeometry = nAreaGeometry;
            _AreaIslands = nAreaIslands;
            _Code = sCode;
            _Profile = sProfile;
            _IslandType = nIslandType;
            _Islands = oIslands;
            _Identic = oIdentic;
            _Exclude = oExclude;
            _ValidTopology = lValidTopology;
            _ValidData = lValidData;
        }

        #endregion

        /// <summary>
        /// 내부 폴리곤 데이터 삭제 
        /// </summary>
        public void Clear()
        {
            // Resets every field to the state of an object with no islands; the id lists are
            // emptied in place, not replaced.
            _AreaGeometry = 0;
            _AreaIslands = 0;
            _Code = null;
            _Profile = null;
            _IslandType = 0;
            _ValidTopology = false;
            _ValidData = false;
            _Islands.Clear();
            _Exclude.Clear();
            _Identic.Clear();
        }

        /// <summary>
        /// curve 외곽선 안의 폴리곤을 얻는다
        /// </summary>
        /// <param name="oCurve"></param>
        /// <param name="settings"></param>
        /// <param name="lstPoints"></param>
        /// <param name="lstIslands"></param>
        public static void GetInnerPolygons(Curve oCurve, IslandSettings settings, out Point3dCollection lstPoints, out IEnumerable<ObjectId> lstIslands)
        {
            // Defaults: when nothing is selected or an exception is swallowed, the caller gets an
            // empty point list and no islands. The UsingWindow case always leaves lstPoints empty.
            lstPoints = new Point3dCollection();
            lstIslands = new ObjectId[0];

            switch (settings.Method)
            {
                case IslandSettingsType.UsingWindow:
                    View.EnsureVisible(oCurve);
                    // Window selection over the outline's vertices, with arcs split by
                    // AngleForSegmentation; the outline is brought into view first and may itself
                    // appear among the results.
                    lstIslands = Selection.WindowByFilter(Pline.GetPoints(oCurve, settings.AngleForSegmentation), _Filter);
                    break;

                // 오프셋으로 내부 폴리곤을 얻는다..
                case IslandSettingsType.UsingOffset:
                    DBObject oResultCurve = null;
                    try
                    {
                        // The offset distance is negated for clockwise curves; if the offset
                        // throws, the exception is swallowed and the selection below runs with an
                        // empty point list.
                        DBObjectCollection oCol = oCurve.GetOffsetCurves(Pline.IsClockwise(oCurve) ? -settings.Offset : settings.Offset);
                        // The collection will contain more than one
                        // closed curve if the source curve has loops in it
                        // and the offset distance is large enough to
                        // disjoin those loops.
                        //
                        // For this example we'll just use the first
                        // closed curve in the collection

                        if (oCol.Count > 0)
                        {
                            oResultCurve = oCol[0];
                            View.EnsureVisible(oCol[0] as Entity);
                            // With CreateOffsetPlinesForDebug set, every offset curve is drawn
                            // into the drawing as a closed polyline.
                            if (settings.CreateOffsetPlinesForDebug)
                            {
                                foreach (DBObject item in oCol)
                                {
                                    PlineSegmentCollection segs = new PlineSegmentCollection(item as Curve);
                                    segs.Closed = true;
                                    segs.Draw();
                                }
                            }
                        }
                        // The collection is disposed here, while its first curve stays in
                        // oResultCurve and is disposed after its points are read.
                        oCol.Dispose();
                        oCol = null;
                    }
                    catch (Exception)
                    {
                    }
                    // When no offset curve was produced, lstPoints stays empty and the window
                    // selection below gets an empty polygon.
                    if (null != oResultCurve && oResultCurve.IsReadEnabled)
                    {
                        lstPoints = Pline.GetPoints(oResultCurve as Curve, settings.AngleForSegmentation);
                        if (settings.CreateOffsetPlinesForDebug)
                        {
                            PlineSegmentCollection segs = new PlineSegmentCollection(lstPoints);
                            segs.Closed = true;
                            segs.Draw();
                        }
                        oResultCurve.Dispose();
                        oResultCurve = null;
                    }
                    lstIslands = Selection.WindowByFilter(lstPoints, _Filter);
                    break;
                case IslandSettingsType.UsingFence:
                    try 
                    {
                        // Fence mode first gathers the objects inside the outline. It then adds an
                        // object crossing the outline only if every one of its segmented points is
                        // accepted by the outline's segment collection. Any error is swallowed and
                        // leaves lstIslands empty.
                        List<ObjectId> list = new List<ObjectId>();
                        lstPoints = Pline.GetPoints(oCurve, settings.AngleForSegmentation);
                        View.EnsureVisible(oCurve);
                        PromptSelectionResult oSelRes = Docs.CurrentEd.SelectWindowPolygon(lstPoints, _Filter);
                        if (oSelRes.Status == PromptStatus.OK && oSelRes.Value.Count > 0)
                            list.AddRange(oSelRes.Value.GetObjectIds());
                        PlineSegmentCollection oSegs = new PlineSegmentCollection(oCurve);
                        oSelRes = Docs.CurrentEd.SelectFence(lstPoints, _Filter);
                        if (oSelRes.Status == PromptStatus.OK && oSelRes.Value.Count > 0)
                        {
                            bool found = false;
                            foreach (var objId in oSelRes.Value.GetObjectIds())
                            {
                                // The outline itself and objects already found by the window are
                                // skipped; found falls back to false at the first point that oSegs
                                // does not contain.
                                if (objId != oCurve.ObjectId && !list.Contains(objId))
                                {
                                    found = true;
                                    foreach (var item in Pline.GetPoints(objId.GetObject(OpenMode.ForRead) as Curve, settings.AngleForSegmentation))
                                        if (!oSegs.Contains(item)) { found = false; break; }
                                    if (found) list.Add(objId);
                                }
                            }
                        }
                        lstIslands = list;
                    }
                    catch
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Die Inseln
        /// </summary>
        /// <param name="oCurve"></param>
        private void GetIslands(Curve oCurve)
        {
            Common.DataRecord oRetRecord = null;

            // Starting from a cleared state means that any failed check below leaves zero areas
            // and false flags.
            Clear();
            if (oCurve != null)
            {
                if (oCurve.Closed)
                {
                    // A zero or negative area stops here with ValidTopology still false.
                    this._AreaGeometry = oCurve.Area;
                    if (_AreaGeometry > 0)
                    {
                        _ValidTopology = true;
                        _Profile = ScObj.GetScProf(oCurve);
                        _Code = ScObj.GetScCode(oCurve);
                        // An empty profile in the extended data falls back to the active profile,
                        // so only a missing code can skip the lookup.
                        if (null == _Profile || "" == _Profile)
                            _Profile = ObjectProfiles.ActiveProfileID;
                        // Islands are searched only when ObjectManager returns exactly the two
                        // requested fields and FLAECHE equals "1".
                        if ((null != _Profile && _Profile != "" && null != _Code && _Code != "") &&
                            (null != (oRetRecord = ObjectManager.FieldsGet(_Profile, _Code, new string[] { "INSEL_KENN", "FLAECHE" }, false)) &&
                            oRetRecord.Count == 2 &&
                            oRetRecord.ContainsKey("FLAECHE") &&
                            null != oRetRecord["FLAECHE"] &&
                            oRetRecord["FLAECHE"].ToString() == "1"))
                        {
                            _IslandType = Common.Convert.ToInt(oRetRecord["INSEL_KENN"]);
                            _ValidData = true;
                            IEnumerable<ObjectId> lstIslands;
                            Point3dCollection pointCol;
                            GetInnerPolygons(oCurve, _Settings, out pointCol, out lstIslands);
                            // The list may include the outline itself, which the loop below skips.
                            if (null != lstIslands && lstIslands.Count() > 0)
                            {
                                PolygonAreaCollection areaCol = new PolygonAreaCollection();
                                _AreaIslands = 0;
                                foreach (ObjectId oidPoly in lstIslands)
                                    
                                    if (oidPoly != oCurve.ObjectId)
                                    {
                                        // Ids that do not open as curves are skipped.
                                        using (var oConCurve = oidPoly.GetObject(OpenMode.ForRead) as Curve)
                                        {
                                            if (null == oConCurve)
                                            {
                                                continue;
                                            }
                                            // Sorting by the IsIslandOf result: 0 goes to Identic
                                            // only, 2 to Islands, and 3 or more to both Islands
                                            // and Exclude; 1 and negative values are dropped. Only
                                            // island candidates get an area entry.
                                            int nIslandOf = Analyse.Islands.IsIslandOf(_Profile, _Code, _AreaGeometry, _IslandType, oConCurve);
                                            if (nIslandOf == 0) _Identic.Add(oidPoly);
                                            // Die Insel gehört zur eigentlichen Insel
                                            else if (nIslandOf >= 3)
                                            {
                                                _Islands.Add(oidPoly);
                                                _Exclude.Add(oidPoly);
                                                areaCol.Add(oidPoly, oConCurve.Area);
                                            }
                                            // Die Insel gehört zur eigentlichen Insel, aber überlagert das Objekt nicht
                                            else if (nIslandOf > 1)
                                            {
                                                _Islands.Add(oidPoly);
                                                areaCol.Add(oidPoly, oConCurve.Area);
                                            }
                                        }
                                    }
                                // An island lying inside another island would otherwise be counted
                                // twice, so nested ones are removed before summing.
                                if (_Islands.Count > 1) RemoveNested();
                                if (_Islands.Count > 0)
                                {
                                    if (_Islands.Count == 1) Docs.CurrentEd.WriteMessage("\nEine Insel gefunden\n");
                                    else if (_Islands.Count > 1) Docs.CurrentEd.WriteMessage("\n" + _Islands.Count.ToString() + " Inseln gefunden\n");

                                    // Areas are looked up by id in areaCol, and every id left
                                    // after RemoveNested was added there above. Example: an
                                    // outline of 100 with islands of 20 and 5, where the window of
                                    // the 20 finds the 5, gives a sum of 20 and a net Area of 80.
                                    foreach (ObjectId id in _Islands)
                                        _AreaIslands += areaCol[id].Area;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the largest islands. Working from the largest area down, each kept island drops
        /// the remaining polygons that its window selection finds, together with the polygons those
        /// found. Each pass removes at least the kept largest, so the loop ends.
        /// </summary>
        private void RemoveNested()
        {
            if (_Islands.Count > 1)
            {
                // Each island's outline points select what lies inside it; those selections drive
                // the nesting test below.
                Dictionary<PolygonArea, IEnumerable<ObjectId>> islandContents = new Dictionary<PolygonArea, IEnumerable<ObjectId>>();
                foreach (ObjectId id in _Islands)
                {
                    PolygonArea polyArea = new PolygonArea(id, _Trans);    
                    islandContents.Add(polyArea, Selection.WindowByFilter(polyArea.Points, _Filter));
                }

                // Sorted largest first, so a kept island can only drop smaller ones.
                var remaining = islandContents.OrderByDescending(i => i.Key.Area).ToList();
                var kept = new List<KeyValuePair<PolygonArea, IEnumerable<ObjectId>>>();
                while (true)
                {
                    var largest = remaining[0];
                    kept.Add(largest);
                    remaining.RemoveAt(0);
                    // Iterates a snapshot because entries are removed from remaining during the
                    // loop; the check below skips entries already removed in this pass.
                    foreach (var next in remaining.ToArray())
                    {
                        if (!remaining.Select(i => i.Key.Polygon).Contains(next.Key.Polygon)) continue;
                        // A remaining island found inside the kept one is removed, together with
                        // every remaining polygon that its own window selection found.
                        if (largest.Value.Contains(next.Key.Polygon))
                        {
                            foreach (var o in next.Value)
                            {
                                for (int i = remaining.Count - 1; i >= 0; i--)
                                    if (remaining[i].Key.Polygon == o) remaining.RemoveAt(i);
                            }
                            remaining.Remove(next);
                        }
                    }
                    if (remaining.Count == 0) break;
                }
                // The island list is rebuilt from the kept ids, largest area first.
                _Islands.Clear();
                kept.ForEach(i => _Islands.Add(i.Key.Polygon));
            }
        }
    }
}
