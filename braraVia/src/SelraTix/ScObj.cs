/*
 * Reads the SelraTix attributes of a drawing object from its extended data: profile, code, number
 * and the overlay value stored under UEBERL. Static helpers read single values straight from an
 * entity or an object id. An instance built from an id or an entity runs Init, which collects the
 * raw values and passes profile and code to the ScObjData base through CheckData and
 * ReadFromDatabase. Init then sets the overlay type and the exclusion flag for polygon objects.
 * The properties turn these values into display text, type tests on the object's class name, and
 * rules for what an overlay subtracts from.
 */
using System;
using System.Linq;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Bricscad.Colors;
using Bricscad.ApplicationServices;
using Bricscad.EditorInput;
using Teigha.BoundaryRepresentation;
using braraVia.AutoCAD;

namespace braraVia.SelraTix
{
    public class ScObj: ScObjData
    {
        /// <summary>
        /// Profile stored in the entity's SelraTix_OP extended data, as returned by
        /// EED.GetEEDString.
        /// </summary>
        public static string GetScProf(Entity oEnt)
        {
            return EED.GetEEDString(oEnt, "SelraTix_OP");
        }

        public static string GetScCode(Entity oEnt)
        {
            return EED.GetEEDString(oEnt, "SelraTix_NT");
        }

        /// <summary>
        /// Opens the object in its own transaction through TransactionHelper.RunIn, erased objects
        /// included, and reads both xdata entries. A missing profile falls back to the active
        /// profile and a missing code becomes an empty string; null or invalid ids give null.
        /// </summary>
        public static ScCode GetScCode(ObjectId nObject)
        {
            if (!nObject.IsNull && nObject.IsValid)
            {
                ResultBuffer rbCode = null;
                ResultBuffer rbProf = null;
                TransactionHelper.RunIn(nObject.Database, (Transaction _tr) =>
                    {
                        using (DBObject obj = _tr.GetObject(nObject, OpenMode.ForRead, false, true))
                        {
                            rbCode = obj.GetXDataForApplication("SelraTix_NT");
                            rbProf = obj.GetXDataForApplication("SelraTix_OP");
                        }
                    });

                string strCode = EED.GetEEDString(rbCode);
                string strProf = EED.GetEEDString(rbProf);
                if (null == strProf) strProf = ObjectProfiles.ActiveProfileID;
                return new ScCode(strProf, null == strCode ? "" : strCode);
            }
            else
                return null;
        }

        /// <summary>
        /// Example: a clockwise curve with UEBERL "3" gives -1, while a clockwise curve with "1"
        /// gives 1; counter-clockwise curves give the opposite. Types 2 and 3 take one direction
        /// and all other values the other.
        /// </summary>
        public static int GetOffsetDir(Curve oCurve)
        {
            int offsetDir = 0;
            int ovlType = ScObj.GetOvlType(oCurve);
            bool isCw = Pline.IsClockwise(oCurve);

            if (ovlType > 1)
                offsetDir = isCw ? -1 : 1;
            else
                offsetDir = isCw ? 1 : -1;
            return offsetDir;
        }

        /// <summary>
        /// The strings "1", "2" and "3" map to their numbers; any other value, null included, gives
        /// 0.
        /// </summary>
        public static int GetOvlType(Entity oEnt)
        {
            int nType = 0;
            string sOvl = EED.GetEEDString(oEnt, "UEBERL");
            if (!(null == sOvl && sOvl == "") || sOvl.Length == 1)
            {
                switch (sOvl)
                {
                    case "1": return 1;
                    case "2": return 2;
                    case "3": return 3;
                    default: nType = 0; break;
                }
            }
            else
                nType = -1;
            return nType;
        }

        /// <summary>
        /// Display text per overlay type, where -1 is the default type of a new instance. Unknown
        /// keys give an empty string.
        /// </summary>
        public static string GetOvlText(int nKey)
        {
            switch (nKey)
            {
                case -1: return "Insel (Standard)";
                case 0: return "Insel";
                case 1: return "Überlagerung";
                case 2: return "Absolute Insel";
                case 3: return "Ausschlussfläche";
                default: return "";
            }
        }

        /// <summary>
        /// Text that is not an integer gives an empty string, as do numbers outside -1 to 3.
        /// </summary>
        public static string GetOvlText(string sKey)
        {
            int nKey = -2;
            try
            {
                nKey = System.Convert.ToInt32(sKey);
                return GetOvlText(nKey);
            }
            catch
            {
                return "";
            }
        }

        public static bool HasCode(Entity oEnt)
        {
            return EED.HasEED(oEnt, "SelraTix_NT");
        }

        private string _ObjectName = "";
        private string _Number = "";
        private string _SpecialName = null;
        /// <summary>
        /// Stays -1 until Init finds an allowed UEBERL value on a polygon object.
        /// </summary>
        private int _OvlType = -1;
        /// <summary>
        /// Set in Init for polygon objects whose UEBERL value is "2" or "3".
        /// </summary>
        private bool _IsExclusion = false;
        private ObjectId _ObjectId = ObjectId.Null;

        /// <summary>
        /// Bezeichnung 
        /// </summary>
        public string DisplayName
        {
            // Uses the special name from LData when it is non-empty, otherwise the base Name.
            get { return null != _SpecialName && _SpecialName != "" ? _SpecialName : Name; }
        }

        /// <summary>
        /// Handle 
        /// </summary>
        public string Handle
        {
            // Handle as upper-case hexadecimal text; for example, 255 becomes "FF".
            get { return _ObjectId.Handle.Value.ToString("X"); }
        }

        /// <summary>
        /// ist block
        /// </summary>
        public bool IsBlock
        {
            // Compares the runtime class name read in Init.
            get { return ObjectName == "AcDbBlockReference"; }
        }

        /// <summary>
        /// 제외 표시
        /// </summary>
        public bool IsExclusion
        {
            get { return _IsExclusion; }
        }

        /// <summary>
        /// is hatch
        /// </summary>
        public bool IsHatch
        {
            get { return ObjectName == "AcDbHatch"; }
        }

        /// <summary>
        /// is ppo
        /// </summary>
        public bool IsForPresentation
        {
            // A block counts as a presentation object only when the base data report polygon
            // topology and a symbol.
            get { return IsBlock && GeometryType.Polygon == base.Topology && base.HasSymbol; }
        }

        /// <summary>
        /// ist point
        /// </summary>
        public bool IsPoint
        {
            get { return ObjectName == "AcDbPoint"; }
        }

        /// <summary>
        /// ist polyline
        /// </summary>
        public bool IsPolyline
        {
            get { return ObjectName == "AcDbPolyline" || ObjectName == "AcDb2dPolyline"; }
        }

        /// <summary>
        /// ist Symbol 
        /// </summary>
        public bool IsSymbol
        {
            get { return IsBlock || IsPoint; }
        }

        public bool IsValidSymbolOrPPO
        {
            // Blocks or points with point topology, or presentation blocks with polygon topology.
            get { return (GeometryType.Point == _Topology && IsSymbol) || IsForPresentation; }
        }
        
        public bool IsValidSymbol
        {
            get { return (GeometryType.Point == _Topology && IsSymbol); }
        }

        /// <summary>
        /// Nummer
        /// </summary>
        public string Number
        {
            get { return null == _Number ? "" : _Number; }
        }

        /// <summary>
        /// ObjektId
        /// </summary>
        public ObjectId ObjectId
        {
            get { return _ObjectId; }
        }

        /// <summary>
        /// Objekttyp
        /// </summary>
        public string ObjectName
        {
            get { return _ObjectName; }
        }

        public bool OvlSubtractFromIsland
        {
            // Polygons of the default type, island or absolute island (-1, 0 and 2) subtract from
            // islands.
            get { return GeometryType.Polygon == _Topology && (_OvlType == -1 || _OvlType == 0 || _OvlType == 2); }
        }

        public bool OvlSubtractFromOverlay
        {
            // Types 1 to 3 subtract from overlays, so an absolute island (2) counts for both
            // rules.
            get { return GeometryType.Polygon == _Topology && _OvlType >= 1; }
        }

        public int OvlType
        {
            get { return _OvlType; }
        }

        /// <summary>
        /// 폴리곤타입 (플래그)
        /// </summary>
        public PolygonType? PolygonType
        {
            get
            {
                // The default -1 has no flag and yields null.
                switch (_OvlType)
                {
                    case 0: return SelraTix.PolygonType.Island;
                    case 1: return SelraTix.PolygonType.Overlay;
                    case 2: return SelraTix.PolygonType.AbsoluteIsland;
                    case 3: return SelraTix.PolygonType.Exclusion;
                    default: return null;
                }
            }
        }

        /// <summary>
        /// 특수타입
        /// </summary>
        public string SpecialName
        {
            get { return _SpecialName; }
        }

        /// <summary>
        /// 출력용 문자열
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
           return DisplayName;
        }

        /// <summary>
        /// 생성자 : ObjektProfil, ObjektKennung
        /// </summary>
        /// <param name="strCode"></param>
        public ScObj(string strCode)
            : this(null, strCode)
        {
        }

        /// <summary>
        /// 생성자 : ObjektProfil, ObjektKennung
        /// </summary>
        /// <param name="strProf"></param>
        /// <param name="strCode"></param>
        public ScObj(string strProf, string strCode)
            : base(strProf, strCode)
        {
        }
        
        public ScObj(ScCode oScCode)
            : base(oScCode)
        {
        }
        
        /// <summary>
        /// Init runs inside its own transaction; for null or invalid ids only the id is set.
        /// </summary>
        public ScObj(ObjectId nObj)
        {
            _ObjectId = nObj;
            if (!nObj.IsNull && nObj.IsValid)
                TransactionHelper.RunIn(nObj.Database, (Transaction _tr) =>
                    {
                        using (DBObject oEnt = _tr.GetObject(nObj, OpenMode.ForRead))
                            Init(oEnt);
                    });
        }

        /// <summary>
        /// Uses the given entity directly, so it must already be open.
        /// </summary>
        public ScObj(Entity oEnt)
        {
            Init(oEnt);
        }

        /// <summary>
        /// Order matters: the xdata and the class name are read first, CheckData then receives
        /// profile and code, and the overlay fields test _Topology only after ReadFromDatabase has
        /// run.
        /// </summary>
        private void Init(DBObject oEnt)
        {
            ResultBuffer oCode = null;
            ResultBuffer oProf = null;
            ResultBuffer oOvl = null;
            ResultBuffer oNum = null;

            _ObjectId = oEnt.ObjectId;
            oCode = oEnt.GetXDataForApplication("SelraTix_NT");
            oProf = oEnt.GetXDataForApplication("SelraTix_OP");
            oNum = oEnt.GetXDataForApplication("SC_NUMMER");
            oOvl = oEnt.GetXDataForApplication("UEBERL");
            _ObjectName = oEnt.GetRXClass().Name;
            // The special type is looked up through the top transaction of the object's database.
            _SpecialName = LData.SpecialTypeGet(oEnt.Database.TransactionManager.TopTransaction, oEnt);
            CheckData(EED.GetEEDString(oProf), EED.GetEEDString(oCode));

            ReadFromDatabase();

            string strOvl = EED.GetEEDString(oOvl);
            if (_Topology == GeometryType.Polygon)
            {
                // Only "0" to "3" change the type; other strings leave it at -1, while the two
                // flags below are still derived from the raw string.
                if (null != strOvl && _OvlAllowed.Contains(strOvl)) _OvlType = Common.Convert.ToInt(strOvl);
                _IsOverlayObject = strOvl != null && (strOvl == "1" || strOvl == "3");
                _IsExclusion = strOvl != null && (strOvl == "2" || strOvl == "3");
            }
            _Number = EED.GetEEDString(oNum);
            // The number is never left null.
            if (null == _Number) _Number = "";
        }

        private static string[] _OvlAllowed = new string[] { "0", "1", "2", "3" };
    }
}
