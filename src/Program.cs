/*
 * Registers the SQLite context and composes the ABP modules from FireHttpApiModule. It then
 * creates the schema if absent and maps controllers.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Fire;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddDbContext<FireDbContext>(options =>
    options.UseSqlite(builder.Configuration.GetConnectionString("Default")));
var application = builder.Services.AddApplication<FireHttpApiModule>();

var app = builder.Build();
application.Initialize(app.Services);
using (var scope = app.Services.CreateScope())
{
    // Builds the schema only when the database is missing; it applies no migrations.
    scope.ServiceProvider.GetRequiredService<FireDbContext>().Database.EnsureCreated();
}

app.MapControllers();
app.Run();
