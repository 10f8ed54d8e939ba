/*
 * Describes one licensed module: its name, validity window, codes, licensed count, comment and
 * whether it is a subscription. Expired is computed from ExpireDate on every read instead of being
 * stored.
 */
using System;
using System.Windows.Forms;
using SCStandard;
using HPClasses;


namespace SCLicense
{
    public class SCModul
    {
        public string Name { get; set; } // Der Bezeichner des Moduls
        public DateTime ExpireDate { get; set; }
        public DateTime StartDate { get; set; }
        public string AuthCode { get; set; }
        public Int32 ID { get; set; }
        public Int32 Count { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// Compares with the current clock on each read, so a module created with the default
        /// ExpireDate, the smallest DateTime, reports Expired as true until a date is set.
        /// </summary>
        public bool Expired => ExpireDate < DateTime.Now;
        public bool GenerateCode { get; set; }
        public string Comment { get; set; } //Zusatztext
        public bool Subscription { get; set; } //ob das Modul ein Abo ist
        /// <summary>
        /// Neue Modulklasse
        /// </summary>
        public SCModul()
        {
            this.Name = string.Empty;
            this.ExpireDate = default(DateTime);
            this.StartDate = default(DateTime);
            this.GenerateCode = false;
            this.Count = 0;
            this.Comment = "";
            Subscription = false;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so all defaults are in place before the name
        /// is assigned.
        /// </summary>
        public SCModul(string name) : this()
        {
            this.Name = name;
        }
    }
}
