/*
 * Nested enums for the dialog: a combinable set of object kinds, and the positional order of its
 * object tabs.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Drawing;
using System.Runtime;

using SCStandard;
using SCManagerResources;


namespace SCDialogs
{
    public partial class dlgObjectManagment : Form
    {
        /// <summary>
        /// Each kind is a power of two, so kinds combine bitwise: Area | Point gives 5, and None
        /// (0) means no kind.
        /// </summary>
        [System.Flags]
        public enum ObjectType
        {
            None = 0,
            Area = 1,
            Line = 2,
            Point = 4,
            All = Area | Line | Point
        }

        /// <summary>
        /// The tab pages of tabControlObjects in their order.
        /// </summary>
        private new enum TabIndex
        {
            /// <summary>
            /// Members take implicit values 0 to 11, from Topologie as 0 through Plan as 11.
            /// </summary>
            Topologie, Flaeche, Linie, Symbol, Schraffur, Signatur, Band, Breitebene, SignaturMitLinie, Ebene, Zeichenerklaerung, Plan
        }
    }
}
