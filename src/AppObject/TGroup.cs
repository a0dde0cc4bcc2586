namespace QQGroup.AppObject
{
    /// <summary>
    /// One chat group in the group list. Selected mirrors the row's checkbox; Mast is the member
    /// count, -1 for a number imported from a file.
    /// </summary>
    public class TGroup
    {
        public bool Selected { get; set; }
        public long Num { get; set; }
        public string Name { get; set; }
        public string Info { get; set; }
        public int Mast { get; set; }
    }
}
