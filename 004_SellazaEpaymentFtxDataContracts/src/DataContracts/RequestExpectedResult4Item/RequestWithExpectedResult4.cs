namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts.RequestExpectedResult4Item
{
    /// <summary>
    /// Root of the expected-result JSON for a request; when it is deserialized, ExpectedResults
    /// stays null if that key is absent.
    /// </summary>
    public class Rootobject
    {
        public Expectedresults ExpectedResults { get; set; }
    }

    public class Expectedresults
    {
        /// <summary>
        /// HTTP status codes are held as strings, so comparing them with a numeric status needs a
        /// conversion or a string match.
        /// </summary>
        public string[] HttpStatusCodes { get; set; }
        public string[] EbicsReturnCodes { get; set; }
    }

}
