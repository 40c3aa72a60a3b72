using System;
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPlant.Records;
using Zalvotia.Ics.MixingPlant.Records.Dtos;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Zalvotia.Ics.MixingPlant
{
    public class MixingPlantAppServiceTests : IClassFixture<MixingPlantWebApplicationFactory>
    {
        private readonly IServiceProvider _services;

        public MixingPlantAppServiceTests(MixingPlantWebApplicationFactory factory)
        {
            _services = factory.Services.CreateScope().ServiceProvider;
        }

        [Fact]
        public async Task Pieces_of_one_product_and_dosages_of_one_piece_only()
        {
            var pieces = _services.GetRequiredService<IMixPieceAppService>();
            var dosages = _services.GetRequiredService<IMixDosageAppService>();
            var productId = Guid.NewGuid();
            var piece = await pieces.CreateAsync(new CreateUpdateMixPieceDto { ProductId = productId, Serial = "1" });
            var otherPiece = await pieces.CreateAsync(new CreateUpdateMixPieceDto { ProductId = Guid.NewGuid(), Serial = "2" });
            await dosages.CreateAsync(new CreateUpdateMixDosageDto { PieceId = piece.Id, Material = "Sand" });
            await dosages.CreateAsync(new CreateUpdateMixDosageDto { PieceId = otherPiece.Id, Material = "Stone" });

            Assert.Equal("1", Assert.Single(await pieces.GetAllListAsync(productId)).Serial);
            Assert.Equal("Sand", Assert.Single(await dosages.GetAllListAsync(piece.Id)).Material);
        }
    }
}
