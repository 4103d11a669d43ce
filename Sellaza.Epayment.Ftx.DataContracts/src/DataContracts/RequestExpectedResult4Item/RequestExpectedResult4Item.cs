/*
 * Plain classes for a document whose ExpectedResults member holds HTTP status codes and EBICS
 * return codes, both as string arrays.
 */
namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts.RequestExpectedResult4Item
{
    public class Rootobject
    {
        public Expectedresults ExpectedResults { get; set; }
    }
    public class Expectedresults
    {
        public string[] HttpStatusCodes { get; set; }
        public string[] EbicsReturnCodes { get; set; }
    }
}
