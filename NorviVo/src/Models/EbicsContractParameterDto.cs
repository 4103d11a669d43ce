/*
 * Carries one contract's connection and identity settings as plain mutable properties, with no
 * validation.
 */
using System;

namespace NorviVo.Models;

internal class EbicsContractParameterDto
{
    public string Bic { get; set; }

    public string Protocol { get; set; }

    public string Dns { get; set; }

    public string Path { get; set; }

    public int Port { get; set; }

    public string HostId { get; set; }

    public string PartnerId { get; set; }

    public string UserId { get; set; }

    public int InitState { get; set; }

    public string EbicsVersion { get; set; }

    public SignVersion SignVersion { get; set; }

    public bool UsePayTogether { get; set; }

    public FormEbicsContract1.ContractType ContractType { get; set; }

    /// <summary>
    /// Nullable, so a contract with no two-factor link keeps null rather than an empty Guid.
    /// </summary>
    public Guid? TwoFactorAuthId { get; set; }
}
