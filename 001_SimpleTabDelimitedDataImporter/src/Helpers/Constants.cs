namespace SimpleTabDelimitedDataImporter.Helpers
{
    /// <summary>
    /// The expected columns: shown as labels on the mapping page and matched exactly against the
    /// pasted header row.
    /// </summary>
    public class Constants
    {
        public const string FIRSTNAME = "First Name";
        public const string LASTNAME = "Last Name";
        public const string DATEOFBIRTH = "Date Of Birth";
        public const string STUDENTCODE = "Student Code";
    }
}
