using System.Collections.Generic;

namespace braraVia.SelraTix
{
    /// <summary>
    /// The data of an object of a profile (OBJEKTE): its code, name (TYPUS), topology (FLAECHE) and
    /// whether it has a symbol (MITSYMB, or a point).
    /// </summary>
    public class ScObjData
    {
        private static bool _UseList;

        /// <summary>
        /// While true, each code is read from the database once and kept in ReadedData; switching it
        /// on empties ReadedData.
        /// </summary>
        public static bool UseList
        {
            get { return _UseList; }
            set
            {
                if (value && !_UseList) ReadedData.Clear();
                _UseList = value;
            }
        }

        /// <summary>
        /// The data read while UseList was on, by code: the first object read of each code.
        /// </summary>
        public static Dictionary<ScCode, ScObjData> ReadedData { get; } = new Dictionary<ScCode, ScObjData>();

        protected GeometryType _Topology;
        protected bool _IsOverlayObject;
        private string _Name = "";
        private bool _HasSymbol;
        private bool _IsValid;

        public ScCode ScData { get; private set; }

        /// <summary>
        /// Objekttyp (TYPUS)
        /// </summary>
        public string Name
        {
            get { return _Name; }
        }

        public GeometryType Topology
        {
            get { return _Topology; }
        }

        public bool HasSymbol
        {
            get { return _HasSymbol; }
        }

        /// <summary>
        /// The code was found in its profile with a topology.
        /// </summary>
        public bool IsValid
        {
            get { return _IsValid; }
        }

        public ScObjData()
        {
        }

        public ScObjData(string strProf, string strCode)
        {
            CheckData(strProf, strCode);
            ReadFromDatabase();
        }

        public ScObjData(ScCode oScCode)
            : this(oScCode.Prof, oScCode.Code)
        {
        }

        /// <summary>
        /// Sets the code; a missing profile is the active profile, a missing code "".
        /// </summary>
        protected void CheckData(string strProf, string strCode)
        {
            if (null == strProf || strProf == "") strProf = ObjectProfiles.ActiveProfileID;
            ScData = new ScCode(strProf, null == strCode ? "" : strCode);
        }

        /// <summary>
        /// Reads name, topology and symbol of the code from OBJEKTE (or from ReadedData while UseList is on).
        /// </summary>
        protected void ReadFromDatabase()
        {
            ScObjData known;
            if (UseList && ReadedData.TryGetValue(ScData, out known))
            {
                _Name = known._Name;
                _Topology = known._Topology;
                _HasSymbol = known._HasSymbol;
                _IsValid = known._IsValid;
                return;
            }
            Common.DataRecord rec = ScData.Code == "" ? null : ObjectManager.FieldsGet(ScData.Prof, ScData.Code, new string[] { "TYPUS", "FLAECHE", "MITSYMB" }, false);
            if (null != rec)
            {
                _Name = null == rec["TYPUS"] ? "" : rec["TYPUS"].ToString();
                _Topology = (GeometryType)Common.Convert.ToInt(rec["FLAECHE"]);
                _HasSymbol = _Topology == GeometryType.Point || (null != rec["MITSYMB"] && rec["MITSYMB"].ToString() == "1");
                _IsValid = System.Enum.IsDefined(typeof(GeometryType), _Topology);
            }
            if (UseList) ReadedData[ScData] = this;
        }
    }
}
