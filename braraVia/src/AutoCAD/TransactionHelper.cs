using System;
using Teigha.DatabaseServices;

namespace braraVia.AutoCAD
{
    public static class TransactionHelper
    {
        /// <summary>
        /// Runs the action in a new transaction of the database and commits it.
        /// </summary>
        public static void RunIn(Database db, Action<Transaction> action)
        {
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                action(tr);
                tr.Commit();
            }
        }
    }
}
