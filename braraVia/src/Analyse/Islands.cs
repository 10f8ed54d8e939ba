using braraVia.SelraTix;
using Teigha.DatabaseServices;

namespace braraVia.Analyse
{
    public static class Islands
    {
        /// <summary>
        /// The role of a polygon found inside an area (profile, code, area and island type INSEL_KENN
        /// of the area): -1 none (not a closed, coded area smaller than the area), 0 the same code,
        /// 1 not subtracted (an overlay, or an island of an area that does not recognise islands),
        /// 2 an island, 3 an island that also excludes overlays (absolute island, exclusion area).
        /// The curve must be open in the top transaction.
        /// </summary>
        public static int IsIslandOf(string strProf, string strCode, double nArea, int nIslandType, Curve oCurve)
        {
            if (null == oCurve || !oCurve.Closed || oCurve.Area <= 0 || oCurve.Area >= nArea) return -1;
            ScObj obj = new ScObj(oCurve);
            if (!obj.IsValid || obj.Topology != GeometryType.Polygon) return -1;
            if (obj.ScData.Prof == strProf && obj.ScData.Code == strCode) return 0;
            if (obj.IsExclusion) return 3;
            if (obj.OvlSubtractFromIsland && nIslandType == 1) return 2;
            return 1;
        }
    }
}
