/*
 * Declares a visitor with one handler per contract type, each returning T, so code can branch on
 * the concrete contract type without casts. A contract's Accept override passes the contract
 * itself to its handler. Overloaded handler names are bound at compile time from the static type
 * inside that override. A new contract type therefore needs both a handler here and an Accept that
 * calls it.
 */
namespace Sellaza.Epayment.Ftx.InternalContracts
{
    /// <summary>
    /// Adding a handler here breaks every implementing class until it implements the new member.
    /// </summary>
    public interface IContractVisitor<T>
    {
        T HandleAlvier(AlvierContractDTO c);
        T HandleAvaloq(AvaloqContractDTO c);
        T HandleBcvNet(BcvNetContractDTO c);


        /// <summary>
        /// Four SellazaEBanking contract types share this name. Overload resolution picks the
        /// method by each contract's static type inside its Accept.
        /// </summary>
        T HandleSellazaEBanking(SellazaEBankingEMatrixContractDTO c);
        T HandleSellazaEBanking(SellazaEBankingHwTokenContractDTO c);
        T HandleSellazaEBanking(SellazaEBankingSoftCertContractDTO c);
        T HandleSellazaEBanking(SellazaEBankingStandardContractDTO c);

        T HandleCyberIbis(CyberIbisContractDTO c);


        T HandleDataLink(DataLinkContractDTO c);
        T HandleDirectNet(DirectNetContractDTO c);

        T HandleEbics(EbicsStandardContractDTO c);
        T HandleEbics(EbicsCertificateContractDTO c);

        T HandleEFinance(EFinanceContractDTO c);


        T HandleFinnova(FinnovaSoftCertContractDTO c);
        T HandleFinnova(FinnovaStandardContractDTO c);

        T HandleHbl(HblContractDTO c);


        T HandleInterSys(InterSysContractDTO c);

        T HandleLLB(LLBContractDTO c);

        T HandleMbsip(MbsipContractDTO c);


        T HandleOnba(OnbaContractDTO c);


        T HandlePayNet(PayNetContractDTO c);


        T HandleQuickLink(QuickLinkContractDTO c);

        T HandleSbs5(Sbs5ContractDTO c);
        T HandleSobaco(SobacoContractDTO c);

        T HandleUbsOfx(UbsOfxContractDTO c);


        T HandleYellowBill(YellowBillContractDTO c);


    }
}
