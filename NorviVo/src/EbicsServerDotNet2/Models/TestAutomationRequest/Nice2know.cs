namespace EbicsServerDotNet2.Models.TestAutomationRequest
{
    /// <summary>
    /// Additional information that an upload file carries along.
    /// </summary>
    public class Nice2know
    {
    }
}
