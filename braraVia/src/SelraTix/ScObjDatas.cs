/*
 * A list of ScObjData that starts empty or copies any given sequence.
 */
using System.Collections.Generic;

namespace braraVia.SelraTix
{
    public class ScObjDatas : List<ScObjData>
    {
        public ScObjDatas()
        {
        }

        /// <summary>
        /// Items keep the sequence's order; a null sequence throws ArgumentNullException.
        /// </summary>
        public ScObjDatas(IEnumerable<ScObjData> datas)
            : base(datas)
        {
        }
    }
}
