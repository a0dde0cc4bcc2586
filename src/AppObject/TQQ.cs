namespace QQGroup.AppObject
{
    public enum GenderEnum
    {
        Unknown,
        Male,
        Female
    }

    public enum AuthEnum
    {
        Founder,
        Administrator,
        Member
    }

    /// <summary>
    /// One member in the QQ list; GroupNum names the group it was extracted from.
    /// </summary>
    public class TQQ
    {
        public long Num { get; set; }
        public string Nick { get; set; }
        public GenderEnum Gender { get; set; }
        public int Age { get; set; }
        public long GroupNum { get; set; }
        public AuthEnum Auth { get; set; }
    }
}
