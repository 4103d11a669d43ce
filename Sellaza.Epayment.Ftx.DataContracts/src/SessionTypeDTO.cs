/*
 * Enumerates session types with explicit numeric codes grouped by range. Codes 1xx are Out and 2xx
 * are In. InShipList and InBill take 300 and 301, and OutBill takes 400. Codes 5xx and 6xx are In
 * and Out EBICS types, the 9xx codes carry an X prefix, and TestAutomation is 977. Every member
 * after Unknown has its own number, so the values come from these numbers and not from declaration
 * order.
 */
namespace Sellaza.Epayment.Ftx.DataContracts
{
    public enum SessionTypeDTO
    {
        /// <summary>
        /// Unknown is 0, so default(SessionTypeDTO) and any unset field read as Unknown.
        /// </summary>
        Unknown,
        /// <summary>
        /// The outgoing codes have gaps; for example, 104 and 106 to 109 have no member.
        /// </summary>
        OutDta = 100,
        OutMt10X = 101,
        OutEzag = 102,
        OutDdPf = 103,
        OutLsv = 105,
        OutFrei = 110,
        OutDtaEil = 111,
        OutEzagPrio = 112,
        OutEzagExp = 113,
        OutDtaOhne = 114,
        OutDtaDispo = 115,
        OutEzagLohn = 116,
        OutEzagLohnExp = 117,
        OutDtaEinzel = 118,
        OutDtaEinzelEil = 119,
        OutDtaTest = 120,
        OutEzagTest = 122,
        OutP008 = 128,
        OutP001 = 130,
        OutDdPfTest = 133,
        OutGt836 = 141,
        OutMtD10 = 142,
        /// <summary>
        /// Incoming codes run from 200 to 268 with gaps; for example, 202, 206 and 263 to 266 have
        /// no member.
        /// </summary>
        InMt940 = 200,
        InEsr = 201,
        InDdPf = 203,
        InMt571 = 204,
        InEuroEsr = 205,
        InAvisPf = 207,
        InFrei = 210,
        InExch = 211,
        InEuroEsr2 = 215,
        InDtaPtk = 216,
        InIpi = 217,
        InMt942Intra = 218,
        InKtoXml = 219,
        InMt942Vm = 220,
        InEDoc = 221,
        InLsvXml = 222,
        InMtXxx = 223,
        InXmlDoc = 224,
        InMt513 = 228,
        InMt515 = 229,
        InMt535 = 230,
        InMt536 = 231,
        InMt537 = 232,
        InMt940Multi = 233,
        InMt942Multi = 234,
        InRecBle = 235,
        InDocOv = 236,
        InSendFiles = 237,

        InMailMsgs = 238,
        InProtMulti = 239,
        InIpILsvXml = 240,
        InP002 = 241,
        InEInv = 242,
        InC053 = 243,
        InC054 = 244,
        InBankdocCat = 245,
        InMsgs = 246,
        InC052 = 247,
        InLsvPlusEsr = 248,
        InMt566 = 249,
        InMt320 = 250,
        InAck = 251,
        InMt330 = 252,
        InMt350 = 253,
        InMt590 = 254,
        InMt900 = 255,
        InMt910 = 256,
        InMt300 = 257,
        InC54_ZS2 = 258,
        InC54_ZS3 = 259,
        InC54_ZS4 = 260,
        InC54_ZE1 = 261,
        InC54_OFX_ZS3 = 262,
        InC54_ZQR = 267,
        InC54_ZRF = 268,

        InShipList = 300,
        InBill = 301,

        OutBill = 400,

        /// <summary>
        /// Codes 512 to 519 are unused; after BKA at 511, the sequence resumes at 520.
        /// </summary>
        InEbicsHPD = 500,
        InEbicsHTD = 501,
        InEbicsHKD = 502,
        InEbicsHAA = 503,
        InEbicsHEV = 504,
        InEbicsHAC = 505,
        InEbicsPTK = 506,
        InEbicsHVU = 507,
        InEbicsHVZ = 508,
        InEbicsHVD = 509,
        InEbicsHVT = 510,
        InEbicsBKA = 511,
        InEbicsAOT = 520,
        InEbicsCIZ = 521,
        InEbicsC5N = 522,

        /// <summary>
        /// Code 604 is skipped between HCS and CCC.
        /// </summary>
        OutEbicsHVE = 600,
        OutEbicsHVS = 601,
        OutEbicsPUB = 602,
        OutEbicsHCS = 603,
        OutEbicsCCC = 605,
        OutEbicsCCM = 606,
        OutEbicsCCT = 607,
        OutEbicsCCU = 608,
        OutEbicsDTE = 609,
        OutEbicsC1C = 610,
        OutEbicsC2C = 611,
        OutEbicsCDB = 612,
        OutEbicsCDC = 613,
        OutEbicsCD1 = 614,
        OutEbicsCDD = 615,
        OutEbicsAZV = 616,
        OutEbicsXSA = 617,
        OutEbicsHSA = 618,
        OutEbicsXVE = 619,
        OutEbicsAOT = 620,
        OutEbicsCIP = 621,

        /// <summary>
        /// These X-prefixed codes share the 9xx range with TestAutomation below, which has a plain
        /// name.
        /// </summary>
        XPwdCh = 904,
        XCtrLock = 906,
        XInitUpld = 910,
        XInitDnld = 920,
        XInit = 950,

		/// <summary>
		/// A cast such as (SessionTypeDTO)999 still compiles and gives an undefined value;
		/// Enum.IsDefined can detect such values.
		/// </summary>
		TestAutomation = 977
    }
}
