/*
 * A list of ScObj built from a model-space selection or an id list and sorted by code, with the
 * distinct codes in use kept alongside in UsedCodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using braraVia.AutoCAD;
using Teigha.DatabaseServices;
using Bricscad.EditorInput;
using Bricscad.ApplicationServices;
using Teigha.Runtime;

namespace braraVia.SelraTix
{
    public class ScObjs : List<ScObj>
    {
        private ScObjDatas usedCodes;
        /// <summary>
        /// Filled lazily: if it is empty while the list has items, each object whose ScData is not
        /// yet present is added, so each code appears once, in list order.
        /// </summary>
        public ScObjDatas UsedCodes 
        {
            get
            {
                if (null == usedCodes) usedCodes = new ScObjDatas();
                if (usedCodes.Count == 0 && base.Count > 0)
                {
                    foreach (ScObj obj in this)
                    {
                        if (!usedCodes.Any(c => c.ScData.Equals(obj.ScData)))
                            usedCodes.Add(obj);
                    }
                }
                return usedCodes; 
            }
            private set { usedCodes = value; }
        }

        public ScObjs() : base()
        { }

        public ScObjs(IEnumerable<ScObj> objects)
            : base(objects)
        { }

        public static ScObjs FromDrawing()
        {
            return FromDrawing(Docs.CurrentDoc, Filter.AllScObjOfModelSpace);
        }

        /// <summary>
        /// SelectAll with the given filter; a failed selection or an exception gives an empty list,
        /// and only objects whose IsValid is true are kept.
        /// </summary>
        public static ScObjs FromDrawing(Document doc, TypedValue[] filter)
        {
            ObjectId[] lstObjects = null;
            PromptSelectionResult oSelRes;
            try
            {
                oSelRes = doc.Editor.SelectAll(new SelectionFilter(filter));
                // 선택세트 : ScObj 
                if (oSelRes.Status == PromptStatus.OK && oSelRes.Value.Count > 0)
                    lstObjects = oSelRes.Value.GetObjectIds();
            }
            catch (System.Exception)
            {
            }
            return new ScObjs(FromObjList(lstObjects).FindAll(oItem => oItem.IsValid));
        }

        public static ScObjs FromObjList(IEnumerable<ObjectId> lstObjects)
        {
            ScObjs scObjs;
            if (lstObjects != null && lstObjects.Count() > 0)
            {
                scObjs = new ScObjs();
                // UseList is switched on around the loop, and afterwards ReadedData.Values becomes
                // UsedCodes, so this static state spans the whole read.
                ScObjData.UseList = true;
                using (ProgressMeter progress = new ProgressMeter())
                {
                    progress.SetLimit(lstObjects.Count());
                    progress.Start("Ich lese die Daten aus der Datenbank...");
                    foreach (ObjectId obj in lstObjects)
                    {
                        progress.MeterProgress();
                        scObjs.Add(new ScObj(obj));
                    }
                    progress.Stop();
                }
                ScObjData.UseList = false;
                scObjs.UsedCodes = new ScObjDatas(ScObjData.ReadedData.Values);
                // Both lists are sorted by code with string.CompareTo.
                scObjs.UsedCodes.Sort((o1, o2) => { return o1.ScData.Code.CompareTo(o2.ScData.Code); });
                scObjs.Sort((o1, o2) => { return o1.ScData.Code.CompareTo(o2.ScData.Code); });
            }
            else scObjs = new ScObjs();
            return scObjs;
        }

        public ScObjs GetValidOnly()
        {
            return new ScObjs(this.FindAll(oItem => oItem.IsValid));
        }
    }
}
