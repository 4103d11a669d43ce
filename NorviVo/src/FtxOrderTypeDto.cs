/*
 * Holds the fields of one order type and joins them into a single apostrophe-separated text
 * record.
 */
namespace NorviVo
{
    class FtxOrderTypeDto
    {
        public string OrderType { get; set; }
        public string BtfServiceName { get; set; }
        public string BtfScope { get; set; }
        public string BtfServiceOption { get; set; }
        public string BtfContainerType { get; set; }
        public string BtfMsgName { get; set; }
        public string BtfMsgNameVariant { get; set; }
        public string BtfMsgNameVersion { get; set; }
        public string BtfMsgNameFormat { get; set; }

        public string ToFtxOrderType()
        {
            // Fields follow a fixed prefix in declared order and end with a constant 1; a null or
            // empty property still keeps its separators, so later fields never change position.
            return $"+EV3'{OrderType}'{BtfServiceName}'{BtfScope}'{BtfServiceOption}'{BtfContainerType}'{BtfMsgName}'{BtfMsgNameVariant}'{BtfMsgNameVersion}'{BtfMsgNameFormat}'1";
        }
    }
}
