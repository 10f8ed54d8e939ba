namespace braraVia.SelraTix
{
    /// <summary>
    /// The key of an object: its object profile (UNIQUEID of PROFILE) and its code (CODE_NR of OBJEKTE).
    /// Two codes are equal when profile and code are equal.
    /// </summary>
    public class ScCode
    {
        public string Prof { get; private set; }
        public string Code { get; private set; }

        public ScCode(string strProf, string strCode)
        {
            Prof = strProf;
            Code = strCode;
        }

        public override bool Equals(object obj)
        {
            return obj is ScCode other && other.Prof == Prof && other.Code == Code;
        }

        public override int GetHashCode()
        {
            return ((Prof ?? "") + "\n" + (Code ?? "")).GetHashCode();
        }
    }
}
