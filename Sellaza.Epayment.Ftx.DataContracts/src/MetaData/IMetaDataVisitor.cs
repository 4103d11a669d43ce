/*
 * Declares a visitor over metadata DTOs with one handler per concrete type, so an implementation
 * gets each element already typed without casting. Where several types form one family, the
 * handlers share a name as overloads: five choice kinds and two file kinds.
 */
using Sellaza.Epayment.Ftx.DataContracts.MetaData;

namespace Sellaza.Epayment.Ftx.DataContracts.MetaData
{
    public interface IMetaDataVisitor
    {
        /// <summary>
        /// Accepts the base type itself. Overloads are chosen at compile time, so this one runs
        /// only when the caller's static type is MetaDataBaseDTO.
        /// </summary>
        void HandleBase(MetaDataBaseDTO element);

        void HandleActivity(MetaDataActivityDTO element);
        void HandleBinary(MetaDataBinaryDTO element);
        void HandleBool(MetaDataBoolDTO element);
        void HandleButtons(MetaDataButtonsDTO element);
        /// <summary>
        /// Each HandleChoice overload is chosen by the argument's compile-time type, so a caller
        /// holding a base reference must cast before calling.
        /// </summary>
        void HandleChoice(MetaDataChoiceRadioDTO element);
        void HandleChoice(MetaDataChoiceComboDTO element);
        void HandleChoice(MetaDataChoiceAutoCompleteDTO element);
        void HandleChoice(MetaDataChoiceToggleDTO element);
        void HandleChoice(MetaDataChoiceCheckDTO element);
        void HandleDateTime(MetaDataDateTimeDTO element);
        void HandleDecimal(MetaDataDecimalDTO element);
        void HandleDouble(MetaDataDoubleDTO element);
        void HandleFile(MetaDataFileDownloadDTO element);
        void HandleFile(MetaDataFileUploadDTO element);
        void HandleImage(MetaDataImageDTO element);
        void HandleInt(MetaDataIntDTO element);
        void HandlePassword(MetaDataPasswordDTO element);
        void HandleShort(MetaDataShortDTO element);
        void HandleString(MetaDataStringDTO element);
        void HandleUInt(MetaDataUIntDTO element);
        void HandleUShort(MetaDataUShortDTO element);
        void HandleUrl(MetaDataUrlDTO element);

        /// <summary>
        /// Groups get their own handler; this interface says nothing about visiting a group's
        /// children.
        /// </summary>
        void HandleGroup(MetaDataGroupDTO element);
    }
}
