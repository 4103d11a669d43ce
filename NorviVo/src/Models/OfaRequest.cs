/*
 * Pairs a flag saying an Ofa request is needed with its signature request.
 */
namespace NorviVo.Models;

internal class OfaRequest
{
    public bool NeedOfaRequest { get; set; }
    public SignatureReq SignatureRequest { get; set; }
}
