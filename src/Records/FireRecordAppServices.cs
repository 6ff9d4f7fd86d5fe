/*
 * Record services that mostly read. Alerts can also be closed and aggregated, while
 * FireRecordAppService inherits only lookup and paged listing.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Fire.Records.Dtos;

namespace Zalvotia.Ics.Fire.Records;

public class FireAlertRecordAppService(FireDbContext db)
    : FireAppService<FireAlertRecordDto>(db), IFireAlertRecordAppService
{
    public async Task<FireAlertRecordDto> CloseAsync(CloseFireAlertRecordDto input)
    {
        var record = await GetAsync(input.Id);
        record.IsClosed = true;
        await Db.SaveChangesAsync();
        return record;
    }

    public Task<List<string?>> GetCurrentAlertNodeListAsync(Guid clientId)
    {
        // Gives the distinct nodes of the client's open alerts; records with a null Node add one
        // null entry.
        return Set.Where(x => x.ClientId == clientId && !x.IsClosed).Select(x => x.Node).Distinct().ToListAsync();
    }

    public Task<List<FireAlertRecordTypeCountDto>> GetTypeCountListAsync(string deviceNo)
    {
        // Gives one row per alert Type for the device: three type-1 alerts and one type-2 alert
        // give (1,3) and (2,1).
        return Set.Where(x => x.DeviceNo == deviceNo).GroupBy(x => x.Type)
            .Select(g => new FireAlertRecordTypeCountDto { Type = g.Key, Count = g.Count() }).ToListAsync();
    }
}

public class FireRecordAppService(FireDbContext db) : FireAppService<FireRecordDto>(db), IFireRecordAppService;
