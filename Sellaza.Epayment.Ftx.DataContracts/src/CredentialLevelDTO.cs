/*
 * Enumerates credential levels; All is 0 and thus the default.
 */
namespace Sellaza.Epayment.Ftx.DataContracts
{
	public enum CredentialLevelDTO
	{
		All,
		NoPassword,
		NoCredentials
	}
}
