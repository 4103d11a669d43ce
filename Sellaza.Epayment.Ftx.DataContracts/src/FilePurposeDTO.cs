/*
 * Enumerates file purposes; Unknown is 0, so unset values read Unknown.
 */
namespace Sellaza.Epayment.Ftx.DataContracts
{
	public enum FilePurposeDTO
	{
		Unknown,
		Internal,
		Log,
		Data,
		Admin,
		FileList,
		TestAutomation
	}
}
