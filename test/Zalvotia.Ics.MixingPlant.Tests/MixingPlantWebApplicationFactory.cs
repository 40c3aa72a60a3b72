/*
 * Hosts the app for tests against a database file unique to each factory instance, removed when
 * the factory is disposed.
 */
using System;
using System.IO;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;

namespace Zalvotia.Ics.MixingPlant
{
    public class MixingPlantWebApplicationFactory : WebApplicationFactory<Program>
    {
        private readonly string _database = Path.Combine(Path.GetTempPath(), $"MixingPlant-{Guid.NewGuid()}.db");

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            // Pooling=False leaves no pooled connection holding the file open when Dispose deletes
            // it.
            builder.UseSetting("ConnectionStrings:Default", $"Data Source={_database};Pooling=False");
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            File.Delete(_database);
        }
    }
}
