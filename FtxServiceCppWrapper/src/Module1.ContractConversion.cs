/*
 * Converts values between native structures reached through raw pointers and managed DTOs, for
 * contracts, batch logs and file purposes. The scalar helpers turn C strings, ints, 16-byte GUID
 * structs and Unix-second timestamps into managed values, and copy managed strings into fixed-size
 * native buffers. FromDto has the DTO accept a ContractFromDTO visitor and takes the native
 * contract it built. The ContractToDTO Visit methods each create a new DTO of the matching type,
 * fill it and store it at byte offset 4 of the visitor, where GetResult reads it. The
 * CopyContractToDTO Visit methods instead fill an existing DTO held at offset 8.
 */
using System;
using Sellaza.Epayment.Ftx.DataContracts;
using Sellaza.Epayment.Ftx.InternalContracts;

internal unsafe partial class Module1
{
	/// <summary>
	/// Copies source into the caller's buffer of targetSize bytes and returns target, so the call
	/// can be used inline; a null target or zero size returns target without writing anything.
	/// </summary>
	internal static sbyte* asCharPtr(string source, sbyte* target, int targetSize)
	{
		if (target == null || targetSize == 0) {
			return target;
		}
		// A null or empty source writes a single terminator, so the buffer still reads as an empty
		// string.
		if (string.IsNullOrEmpty(source)) {
			*target = 0;
			return target;
		}
		// The marshal context owns the converted native string, so src is valid only inside this
		// block and the copy has to happen before it is disposed.
		using (msclr.interop.marshal_context FreeVector = new msclr.interop.marshal_context()) {
			sbyte* src = FreeVector.dqk(source);
			// The size passed to strcpy_s counts the terminator, so a buffer of targetSize 8 holds
			// at most 7 characters.
			strcpy_s(target, (uint)targetSize, src);
		}
		return target;
	}

	/// <summary>
	/// Returns null for both a null pointer and an empty string, so callers get no empty managed
	/// string from this overload.
	/// </summary>
	internal static string asString(sbyte* source)
	{
		if (source == null) {
			return null;
		}
		if (*source == 0) {
			return null;
		}
		sbyte* _end = source;
		// Walks to the terminator so the length is the distance from the start; for "abc", _end
		// stops at offset 3, giving length 3.
		if (*source != 0) while (*++_end != 0) { }

		return aya(source, (uint)(_end - source));
	}

	/// <summary>
	/// Dereferences source without a check, so the pointer must not be null.
	/// </summary>
	internal static string asString(int* source)
	{
		return (*source).ToString();
	}

	/// <summary>
	/// Reinterprets 16 bytes in host byte order: bytes 0–3 become the first uint field, 4–5 and 6–7
	/// the two ushort fields, and 8–15 are taken one byte each.
	/// </summary>
	internal static Guid asGuid(_GUID* source)
	{
		byte* bytes = (byte*)source;
		return new Guid(
			*(uint*)bytes,
			*(ushort*)(bytes + 4),
			*(ushort*)(bytes + 6),
			bytes[8],
			bytes[9],
			bytes[10],
			bytes[11],
			bytes[12],
			bytes[13],
			bytes[14],
			bytes[15]);
	}

	/// <summary>
	/// source holds seconds since 1970-01-01 UTC; 86400 gives 1970-01-02 00:00 UTC, which is then
	/// converted to local time, so the result has Kind Local.
	/// </summary>
	internal static DateTime asDateTime(long* source)
	{
		return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds((double)*source).ToLocalTime();
	}

	internal static DataBuffer* asDataBuffer(byte[] source)
	{
		// Allocates 12 bytes for the native buffer before construction; that size must match the
		// one passed to delete below.
		DataBuffer* memory = (DataBuffer*)@new(12u);
		DataBuffer* _result;
		bool constructed = false;
		// If construction throws, constructed stays false and the finally block frees the 12 bytes
		// so the raw allocation does not leak.
		try {
			_result = memory != null ? avk(memory) : null;
			constructed = true;
		} finally {
			if (!constructed) {
				delete((void*)memory, 12u);
			}
		}
		// The byte contents are transferred only after construction has completed.
		ayq(source, _result);
		return _result;
	}

	/// <summary>
	/// Double dispatch: Accept calls back the visitor method for the DTO's concrete type, which
	/// builds the native contract; the shared Contract part is copied onto the result afterwards.
	/// contract must not be null because Accept is called on it.
	/// </summary>
	internal static Contract* FromDto(ContractBaseDTO contract)
	{
		Converter.ContractFromDTO visitor = new Converter.ContractFromDTO();
		contract.Accept<int>(visitor);
		Contract* result = visitor.GetResult();
		ays(contract.Contract, result);
		return result;
	}

	/// <summary>
	/// The same overloaded helper handles both directions; the argument types select the copy
	/// direction.
	/// </summary>
	internal static void FromDto(BatchLogDTO source, BatchLog* target)
	{
		ayu(source, target);
	}

	internal static void ToDto(BatchLog* source, BatchLogDTO target)
	{
		ayu(source, target);
	}

	/// <summary>
	/// A plain numeric cast, so both enums must keep identical numeric values; an undefined value
	/// passes through unchanged because enum casts do not validate.
	/// </summary>
	internal static Definitions.FilePurpose.Values FromDto(FilePurposeDTO source)
	{
		return (Definitions.FilePurpose.Values)source;
	}

	internal static FilePurposeDTO ToDto(Definitions.FilePurpose.Values source)
	{
		return (FilePurposeDTO)source;
	}

	/// <summary>
	/// Reads the DTO held at byte offset 4 of the visitor, the same slot that the ContractToDTO
	/// Visit methods write through biq.
	/// </summary>
	internal static ContractBaseDTO GetResult(Converter.ContractToDTO* visitor)
	{
		return bfn((hf*)((byte*)visitor + 4));
	}

	/// <summary>
	/// With a null contract nothing is stored, so GetResult returns whatever the slot already held.
	/// </summary>
	internal static void VisitAlvier(Converter.ContractToDTO* visitor, AlvierContract* contract)
	{
		if (contract != null) {
			AlvierContractDTO result = new AlvierContractDTO();
			baa(visitor, contract, result);
			biq((msclr.gn*)((byte*)visitor + 4), result);
		}
	}

	internal static void VisitLLB(Converter.ContractToDTO* visitor, LLBContract* contract)
	{
		if (contract != null) {
			LLBContractDTO result = new LLBContractDTO();
			bad(visitor, contract, result);
			biq((msclr.gn*)((byte*)visitor + 4), result);
		}
	}

	internal static void VisitSellazaEBankingSoftCert(Converter.ContractToDTO* visitor, SellazaEBankingSoftCertContract* contract)
	{
		if (contract != null) {
			SellazaEBankingSoftCertContractDTO result = new SellazaEBankingSoftCertContractDTO();
			baf(visitor, contract, result);
			biq((msclr.gn*)((byte*)visitor + 4), result);
		}
	}

	/// <summary>
	/// Stores a new DTO without any field-filling call, so its fields keep their default values.
	/// </summary>
	internal static void VisitSellazaEBankingHwToken(Converter.ContractToDTO* visitor, SellazaEBankingHwTokenContract* contract)
	{
		if (contract != null) {
			SellazaEBankingHwTokenContractDTO result = new SellazaEBankingHwTokenContractDTO();
			biq((msclr.gn*)((byte*)visitor + 4), result);
		}
	}

	internal static void VisitDataLink(Converter.ContractToDTO* visitor, DataLinkContract* contract)
	{
		if (contract != null) {
			DataLinkContractDTO result = new DataLinkContractDTO();
			bah(visitor, contract, result);
			biq((msclr.gn*)((byte*)visitor + 4), result);
		}
	}

	internal static void VisitEbicsStandard(Converter.ContractToDTO* visitor, EbicsStandardContract* contract)
	{
		if (contract != null) {
			EbicsStandardContractDTO result = new EbicsStandardContractDTO();
			bak(visitor, contract, result);
			biq((msclr.gn*)((byte*)visitor + 4), result);
		}
	}

	/// <summary>
	/// Uses the same filling helper as EbicsStandard, so both contract types go through the one
	/// copy routine.
	/// </summary>
	internal static void VisitEbicsCertificate(Converter.ContractToDTO* visitor, EbicsCertificateContract* contract)
	{
		if (contract != null) {
			EbicsCertificateContractDTO result = new EbicsCertificateContractDTO();
			bak(visitor, contract, result);
			biq((msclr.gn*)((byte*)visitor + 4), result);
		}
	}

	internal static void VisitEFinance(Converter.ContractToDTO* visitor, EFinanceContract* contract)
	{
		if (contract != null) {
			EFinanceContractDTO result = new EFinanceContractDTO();
			bal(visitor, contract, result);
			biq((msclr.gn*)((byte*)visitor + 4), result);
		}
	}

	internal static void VisitFinnovaSoftCert(Converter.ContractToDTO* visitor, FinnovaSoftCertContract* contract)
	{
		if (contract != null) {
			FinnovaSoftCertContractDTO result = new FinnovaSoftCertContractDTO();
			bam(visitor, contract, result);
			biq((msclr.gn*)((byte*)visitor + 4), result);
		}
	}

	internal static void VisitInterSys(Converter.ContractToDTO* visitor, InterSysContract* contract)
	{
		if (contract != null) {
			InterSysContractDTO result = new InterSysContractDTO();
			bao(visitor, contract, result);
			biq((msclr.gn*)((byte*)visitor + 4), result);
		}
	}

	internal static void VisitMbsip(Converter.ContractToDTO* visitor, MbsipContract* contract)
	{
		if (contract != null) {
			MbsipContractDTO result = new MbsipContractDTO();
			bap(visitor, contract, result);
			biq((msclr.gn*)((byte*)visitor + 4), result);
		}
	}

	internal static void VisitPayNet(Converter.ContractToDTO* visitor, PayNetContract* contract)
	{
		if (contract != null) {
			PayNetContractDTO result = new PayNetContractDTO();
			bar(visitor, contract, result);
			biq((msclr.gn*)((byte*)visitor + 4), result);
		}
	}

	internal static void VisitSbs5(Converter.ContractToDTO* visitor, Sbs5Contract* contract)
	{
		if (contract != null) {
			Sbs5ContractDTO result = new Sbs5ContractDTO();
			bas(visitor, contract, result);
			biq((msclr.gn*)((byte*)visitor + 4), result);
		}
	}

	internal static void VisitSobaco(Converter.ContractToDTO* visitor, SobacoContract* contract)
	{
		if (contract != null) {
			SobacoContractDTO result = new SobacoContractDTO();
			bat(visitor, contract, result);
			biq((msclr.gn*)((byte*)visitor + 4), result);
		}
	}

	/// <summary>
	/// Has no null check and no filling call; a fresh DTO with default fields is stored for any
	/// contract argument, including null.
	/// </summary>
	internal static void VisitUbsOfx(Converter.ContractToDTO* visitor, UbsOfxContract* contract)
	{
		UbsOfxContractDTO result = new UbsOfxContractDTO();
		biq((msclr.gn*)((byte*)visitor + 4), result);
	}

	internal static void VisitYellowBill(Converter.ContractToDTO* visitor, YellowBillContract* contract)
	{
		if (contract != null) {
			YellowBillContractDTO result = new YellowBillContractDTO();
			bau(visitor, contract, result);
			biq((msclr.gn*)((byte*)visitor + 4), result);
		}
	}

	/// <summary>
	/// Fills the DTO already held at offset 8 instead of creating one; the cast throws
	/// InvalidCastException if that slot holds a DTO of another type. The visitor is passed on as a
	/// ContractToDTO pointer so the same filling helpers serve both visitors.
	/// </summary>
	internal static void VisitAlvier(Converter.CopyContractToDTO* visitor, AlvierContract* contract)
	{
		if (contract != null) {
			AlvierContractDTO result = (AlvierContractDTO)bfn((hf*)((byte*)visitor + 8));
			baa((Converter.ContractToDTO*)visitor, contract, result);
		}
	}

	internal static void VisitSellazaEBankingSoftCert(Converter.CopyContractToDTO* visitor, SellazaEBankingSoftCertContract* contract)
	{
		if (contract != null) {
			SellazaEBankingSoftCertContractDTO result = (SellazaEBankingSoftCertContractDTO)bfn((hf*)((byte*)visitor + 8));
			baf((Converter.ContractToDTO*)visitor, contract, result);
		}
	}

	/// <summary>
	/// Leaves the target DTO untouched.
	/// </summary>
	internal static void VisitSellazaEBankingHwToken(Converter.CopyContractToDTO* visitor, SellazaEBankingHwTokenContract* contract)
	{
	}

	internal static void VisitDataLink(Converter.CopyContractToDTO* visitor, DataLinkContract* contract)
	{
		if (contract != null) {
			DataLinkContractDTO result = (DataLinkContractDTO)bfn((hf*)((byte*)visitor + 8));
			bah((Converter.ContractToDTO*)visitor, contract, result);
		}
	}

	internal static void VisitEbicsStandard(Converter.CopyContractToDTO* visitor, EbicsStandardContract* contract)
	{
		if (contract != null) {
			EbicsStandardContractDTO result = (EbicsStandardContractDTO)bfn((hf*)((byte*)visitor + 8));
			bak((Converter.ContractToDTO*)visitor, contract, result);
		}
	}

	internal static void VisitEbicsCertificate(Converter.CopyContractToDTO* visitor, EbicsCertificateContract* contract)
	{
		if (contract != null) {
			EbicsCertificateContractDTO result = (EbicsCertificateContractDTO)bfn((hf*)((byte*)visitor + 8));
			bak((Converter.ContractToDTO*)visitor, contract, result);
		}
	}

	internal static void VisitEFinance(Converter.CopyContractToDTO* visitor, EFinanceContract* contract)
	{
		if (contract != null) {
			EFinanceContractDTO result = (EFinanceContractDTO)bfn((hf*)((byte*)visitor + 8));
			bal((Converter.ContractToDTO*)visitor, contract, result);
		}
	}

	internal static void VisitFinnovaSoftCert(Converter.CopyContractToDTO* visitor, FinnovaSoftCertContract* contract)
	{
		if (contract != null) {
			FinnovaSoftCertContractDTO result = (FinnovaSoftCertContractDTO)bfn((hf*)((byte*)visitor + 8));
			bam((Converter.ContractToDTO*)visitor, contract, result);
		}
	}

	internal static void VisitInterSys(Converter.CopyContractToDTO* visitor, InterSysContract* contract)
	{
		if (contract != null) {
			InterSysContractDTO result = (InterSysContractDTO)bfn((hf*)((byte*)visitor + 8));
			bao((Converter.ContractToDTO*)visitor, contract, result);
		}
	}

	internal static void VisitMbsip(Converter.CopyContractToDTO* visitor, MbsipContract* contract)
	{
		if (contract != null) {
			MbsipContractDTO result = (MbsipContractDTO)bfn((hf*)((byte*)visitor + 8));
			bap((Converter.ContractToDTO*)visitor, contract, result);
		}
	}

	internal static void VisitLLB(Converter.CopyContractToDTO* visitor, LLBContract* contract)
	{
		if (contract != null) {
			LLBContractDTO result = (LLBContractDTO)bfn((hf*)((byte*)visitor + 8));
			bad((Converter.ContractToDTO*)visitor, contract, result);
		}
	}

	internal static void VisitPayNet(Converter.CopyContractToDTO* visitor, PayNetContract* contract)
	{
		if (contract != null) {
			PayNetContractDTO result = (PayNetContractDTO)bfn((hf*)((byte*)visitor + 8));
			bar((Converter.ContractToDTO*)visitor, contract, result);
		}
	}

	internal static void VisitSbs5(Converter.CopyContractToDTO* visitor, Sbs5Contract* contract)
	{
		if (contract != null) {
			Sbs5ContractDTO result = (Sbs5ContractDTO)bfn((hf*)((byte*)visitor + 8));
			bas((Converter.ContractToDTO*)visitor, contract, result);
		}
	}

	internal static void VisitSobaco(Converter.CopyContractToDTO* visitor, SobacoContract* contract)
	{
		if (contract != null) {
			SobacoContractDTO result = (SobacoContractDTO)bfn((hf*)((byte*)visitor + 8));
			bat((Converter.ContractToDTO*)visitor, contract, result);
		}
	}

	/// <summary>
	/// Leaves the target DTO untouched.
	/// </summary>
	internal static void VisitUbsOfx(Converter.CopyContractToDTO* visitor, UbsOfxContract* contract)
	{
	}

	internal static void VisitYellowBill(Converter.CopyContractToDTO* visitor, YellowBillContract* contract)
	{
		if (contract != null) {
			YellowBillContractDTO result = (YellowBillContractDTO)bfn((hf*)((byte*)visitor + 8));
			bau((Converter.ContractToDTO*)visitor, contract, result);
		}
	}

	/// <summary>
	/// Reads the string pointer stored in the first slot; a null pointer yields null.
	/// </summary>
	internal static string from_object(sbyte** _from_object)
	{
		sbyte* _temp = _from_object[0];
		if (_temp == null) return null;

		sbyte* _end = _temp;
		// The post-increment leaves _end one past the terminator, hence the minus one below; for
		// "ab", _end stops at offset 3, giving length 2.
		while (*_end++ != 0) { }

		// Unlike asString, an empty native string is passed on with length 0 instead of returning
		// null.
		return aya(_temp, (uint)(_end - _temp - 1));
	}

	internal static bool AreEqual(std.dc* _Left, sbyte* _Right)
	{
		return bgw(_Left, _Right);
	}
}
