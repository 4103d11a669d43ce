/*
 * Models a two-factor response. A Rootobject reports the status, the process state, the current
 * page and whether this is the last step. It then carries messages, content blocks and input
 * requests. Message texts and input labels hold text in four languages as separate de, fr, en and
 * it fields. Content blocks may list items with hash ids and signatures, and each input request
 * may carry a validation rule.
 */
using System;

namespace NorviVo.Models.Ofa2FaResponse;

public class Rootobject
{
    public string schemaVersion { get; set; }
    public string transactionId { get; set; }
    public string requestId { get; set; }
    public string status { get; set; }
    public string processState { get; set; }
    public string pageId { get; set; }
    public bool lastStep { get; set; }
    /// <summary>
    /// Not nullable, so an expiry that is never set reads as DateTime.MinValue.
    /// </summary>
    public DateTime expiresAt { get; set; }
    public Message[] messages { get; set; }
    public Content[] contents { get; set; }
    public Inputrequest[] inputRequests { get; set; }
}

public class Message
{
    public string severity { get; set; }
    public string code { get; set; }
    public MessageText message { get; set; }
}

public class MessageText
{
    public string de { get; set; }
    public string fr { get; set; }
    public string en { get; set; }
    public string it { get; set; }
}

public class Content
{
    public string id { get; set; }
    public string type { get; set; }
    public string mimeType { get; set; }
    public string encoding { get; set; }
    public string content { get; set; }
    public bool visible { get; set; }
    public string description { get; set; }
    public Item[] items { get; set; }
}

/// <summary>
/// Distinct from Item in NorviVo.Models.Ofa2FaRequest; only the namespaces keep the two apart.
/// </summary>
public class Item
{
    public string hashId { get; set; }
    public string type { get; set; }
    public string encoding { get; set; }
    public string signature { get; set; }
    public string description { get; set; }
}

public class Inputrequest
{
    public string id { get; set; }
    public string type { get; set; }
    public Label label { get; set; }
    public bool required { get; set; }
    public Validation validation { get; set; }
    public string encoding { get; set; }
    public string description { get; set; }
}

public class Label
{
    public string de { get; set; }
    public string fr { get; set; }
    public string en { get; set; }
    public string it { get; set; }
}

public class Validation
{
    public string pattern { get; set; }
    /// <summary>
    /// minLength and maxLength are plain ints, so a bound that is never set reads as zero rather
    /// than as absent.
    /// </summary>
    public int minLength { get; set; }
    public int maxLength { get; set; }
}
