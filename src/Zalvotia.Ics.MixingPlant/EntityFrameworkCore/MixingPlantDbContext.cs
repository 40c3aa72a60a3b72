/*
 * EF Core context with one table per entity type, where each entity's Guid Id is the key by
 * convention. The host module registers it on SQLite, Program creates its schema, and each app
 * service receives it through its constructor.
 */
using Zalvotia.Ics.MixingPlant.Alerts;
using Zalvotia.Ics.MixingPlant.Clients;
using Zalvotia.Ics.MixingPlant.Records;
using Microsoft.EntityFrameworkCore;

namespace Zalvotia.Ics.MixingPlant.EntityFrameworkCore
{
    public class MixingPlantDbContext : DbContext
    {
        public DbSet<MixProduct> MixProducts { get; set; }

        public DbSet<MixPiece> MixPieces { get; set; }

        public DbSet<MixDosage> MixDosages { get; set; }

        public DbSet<MixDevice> MixDevices { get; set; }

        public DbSet<MixAlert> MixAlerts { get; set; }

        public MixingPlantDbContext(DbContextOptions<MixingPlantDbContext> options)
            : base(options)
        {
        }
    }
}
