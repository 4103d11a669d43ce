/*
 * Carries one signature request: base64 hash and signature, EBICS identifiers, plus user
 * configuration and job context settable only inside the assembly.
 */
namespace NorviVo.Models;

internal class SignatureReq
{
    public string Id { get; set; }
    public string HashB64 { get; set; }
    public string SignatureB64 { get; set; }
    public string EbicsHostId { get; set; }
    public string EbicsPartnerId { get; set; }
    public string EbicsUserId { get; set; }
    public ClassClientConfiguration ConfigUser { get; internal set; }
    public EbicsJobContext JobContext { get; internal set; }
}
