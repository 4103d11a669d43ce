/*
 * Builds the bodies the BCV.NET exchange sends for contract login, password, challenge response
 * and payment file upload. When the mode argument equals BcvNetConstants.MESSAGE_MODE_JSON, a
 * small object is serialized with Json.NET; any other mode value gets a hand-built XML string. The
 * XML string values are passed through EscapeXmlValue before insertion.
 */
using System.Security;
using System.Text;
using Newtonsoft.Json;
using XHelper.ServiceContracts.Common.Tools;
using XHelper.ServiceContracts.Data;
using XHelper.ServiceContracts.IO.BankProtocols;
using Sellaza.Epayment.Ftx.CommModule.Contracts.BankProtocols.BcvNet;
using Sellaza.Epayment.Ftx.InternalContracts;

namespace Sellaza.Epayment.Ftx.CommModule.Jobs.BcvNet
{
    public class BcvNetMessageFactory
    {
        /// <summary>
        /// In JSON mode the body is the serialized authenticationReq holding the contract number;
        /// otherwise the contract goes into an authentication element under the user name request
        /// namespace.
        /// </summary>
        public static string GetCreateSessionMessage(string contractNumber, string createMessageMode)
        {
            if (createMessageMode == BcvNetConstants.MESSAGE_MODE_JSON)
            {
                authenticationReq contract = new authenticationReq
                {
                    contract = contractNumber
                };
                return JsonConvert.SerializeObject(contract);
            }
            else
            {
                // The template uses '°' in place of the double quote so that no escaping is
                // needed; the Replace at the end turns them back into quotes. Values go through
                // EscapeXmlValue, so a '°' in them stays a degree sign.
                StringBuilder sb = new StringBuilder("<authentication xsi:schemaLocation=°http://base-url/AuthenticationUserNameReq AuthenticationUserNameRequest.xsd° xmlns=°http://base-url/AuthenticationUserNameReq°  xmlns:xsi=°http://www.w3.org/2001/XMLSchema-instance°><contract>");
                sb.Append(EscapeXmlValue(contractNumber));
                sb.Append("</contract></authentication>");

                // Values are XML-escaped, so characters such as '<' or '&' in the input stay text.
                return sb.Replace('°', '"').ToString();                
            }
        }

        /// <summary>
        /// The password is serialized or escaped like any other value, so special characters in it
        /// reach the bank unchanged in meaning.
        /// </summary>
        public static string GetSendPasswordMessage(string pass, string createMessageMode)
        {
            if(createMessageMode == BcvNetConstants.MESSAGE_MODE_JSON)
            {
                authenticationPwd passJson = new authenticationPwd
                {
                    password = pass
                };
                return JsonConvert.SerializeObject(passJson);
            }
            else
            {
                StringBuilder sb = new StringBuilder("<authentication xsi:schemaLocation=°http://baseurl/AuthenticationPwdReq AuthenticationPwdRequest.xsd° xmlns=°http://base-url/AuthenticationPwdReq° xmlns:xsi=°http://www.w3.org/2001/XMLSchema-instance°><password>");
                sb.Append(EscapeXmlValue(pass));
                sb.Append("</password></authentication>");
                return sb.Replace('°', '"').ToString();
            }
        }

        /// <summary>
        /// The challenge response is the one-time answer to the bank's login challenge and is
        /// placed as the only field of the request.
        /// </summary>
        public static string GetSendChallengeResponse(string challenge, string createMessageMode)
        {
            if(createMessageMode == BcvNetConstants.MESSAGE_MODE_JSON)
            {
                authenticationChallengeResponse challengeJson = new authenticationChallengeResponse
                {
                    challenge_response = challenge
                };
                // The serialized member name is renamed afterwards because the key the body needs,
                // "challenge-response", contains a hyphen and cannot be a C# property name.
                return JsonConvert.SerializeObject(challengeJson).Replace("challenge_response", "challenge-response");
            }
            else
            {
                StringBuilder sb = new StringBuilder("<authentication xsi:schemaLocation=°http://base-url/AuthenticationChallengeReq AuthenticationChallengeRequest.xsd° xmlns=°http://base-url/AuthenticationChallengeReq° xmlns:xsi=°http://www.w3.org/2001/XMLSchema-instance°><challenge-response>");
                sb.Append(EscapeXmlValue(challenge));
                sb.Append("</challenge-response></authentication>");
                return sb.Replace('°', '"').ToString();
            }
        }

        /// <summary>
        /// Of the fields written, only fileName and customerReference go through EscapeXmlValue.
        /// </summary>
        public static string GetFileUploadMessage(paymentFile obj, string createMessageMode)
        {
            if(createMessageMode == BcvNetConstants.MESSAGE_MODE_JSON)
            {
                return string.Empty;
            }
            else
            {
                StringBuilder sb = new StringBuilder("<paymentFile xmlns=°http://base-url/paymentFile°>");
                sb.Append("<fileType>").Append(obj.fileType).Append("</fileType>");
                sb.Append("<fileName>").Append(EscapeXmlValue(obj.fileName)).Append("</fileName>");
                sb.Append("<customerReference>").Append(EscapeXmlValue(obj.customerReference)).Append("</customerReference>");
                sb.Append("<chargeNotification>").Append(obj.chargeNotification).Append("</chargeNotification>");
                sb.Append("<fileContentBase64>").Append(obj.fileContentBase64).Append("</fileContentBase64>");
                sb.Append("</paymentFile>");

                // The namespace attribute uses '°' for its quotes; the escaped file name and
                // customer reference carry a '°' as a character reference.
                return sb.Replace('°', '"').ToString();
            }
        }

        /// <summary>
        /// Escapes a value for an XML element and writes '°' as a character reference, so the
        /// template's quote Replace leaves it alone.
        /// </summary>
        private static string EscapeXmlValue(string value)
        {
            // SecurityElement.Escape returns null for a null input, and the null-conditional
            // carries that through. StringBuilder.Append(null) then adds nothing, which leaves an
            // empty element.
            return SecurityElement.Escape(value)?.Replace("°", "&#176;");
        }
    }
}
