/*
 * Enumerates authentication modes; values run implicitly from SoftCert at 0 to MobileApp at 12.
 */
namespace Sellaza.Epayment.Ftx.DataContracts
{
	public enum AuthModeDTO
	{
		SoftCert,
		MTan,
		Matrix,
		HwTokenConnected,
		HwTokenNotConnected,
		KeyFileNonPersistent,
		KeyFilePersistent,
		UseridPassword,
		Ebics,
		EMatrix,
		PhotoTan,
		EbicsCert,
		MobileApp
	}
}
