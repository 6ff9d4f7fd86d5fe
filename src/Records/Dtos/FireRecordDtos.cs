/*
 * Alert and general record DTOs, stored directly as entities, plus request and aggregate shapes
 * for closing alerts and counting them by type.
 */
namespace Zalvotia.Ics.Fire.Records.Dtos;

public class FireAlertRecordDto
{
    public Guid Id { get; set; }

    public Guid ClientId { get; set; }

    public string DeviceNo { get; set; } = null!;

    public string? Node { get; set; }

    public int Type { get; set; }

    public DateTime CreationTime { get; set; }

    /// <summary>
    /// CloseAsync sets this; only open alerts feed the current node list.
    /// </summary>
    public bool IsClosed { get; set; }
}

public class CloseFireAlertRecordDto
{
    public Guid Id { get; set; }
}

public class FireAlertRecordTypeCountDto
{
    public int Type { get; set; }

    public int Count { get; set; }
}

public class FireRecordDto
{
    public Guid Id { get; set; }

    public Guid ClientId { get; set; }

    public string? Content { get; set; }

    public DateTime CreationTime { get; set; }
}
