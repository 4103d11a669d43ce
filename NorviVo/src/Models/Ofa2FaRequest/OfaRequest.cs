/*
 * Models a two-factor request: a Rootobject with ids, a reason, a creation time and requested data
 * entries, each holding a value, a null flag and hash-id items.
 */
using System;

namespace NorviVo.Models.Ofa2FaRequest;

public class Rootobject
{
    public string schemaVersion { get; set; }
    public string transactionId { get; set; }
    public string requestId { get; set; }
    public string requestReason { get; set; }
    public DateTime createdAt { get; set; }
    public Requesteddata[] requestedData { get; set; }
}

public class Requesteddata
{
    public string id { get; set; }
    public bool isNull { get; set; }
    public string value { get; set; }
    public Item[] items { get; set; }
}

public class Item
{
    public string hashId { get; set; }
}
