/*
 * Integration tests that drive the record pages over HTTP and call the app services directly,
 * sharing one fixture, and so one database, across all tests of the class. The page test creates a
 * row through the create modal, reads its id back from the list, edits it and checks both the edit
 * form and the list. The detail test builds a product with pieces, dosages and an alert and checks
 * the summed rows; the last test checks the not-found path of the CRUD base.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPlant.Alerts;
using Zalvotia.Ics.MixingPlant.Alerts.Dtos;
using Zalvotia.Ics.MixingPlant.Records;
using Zalvotia.Ics.MixingPlant.Records.Dtos;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Zalvotia.Ics.MixingPlant
{
    public class MixingPlantRecordPageTests : IClassFixture<MixingPlantWebApplicationFactory>
    {
        private readonly MixingPlantWebApplicationFactory _factory;
        private readonly HttpClient _client;

        public MixingPlantRecordPageTests(MixingPlantWebApplicationFactory factory)
        {
            _factory = factory;
            _client = factory.CreateClient();
        }

        [Theory]
        [InlineData("Records/MixProduct", "Code")]
        [InlineData("Records/MixPiece", "Serial")]
        [InlineData("Records/MixDosage", "Material")]
        [InlineData("Clients/MixDevice", "Name")]
        [InlineData("Alerts/MixAlert", "Material")]
        public async Task Record_is_created_listed_and_edited(string page, string field)
        {
            var url = "/MixingPlant/" + page;
            await PostFormAsync(url + "/CreateModal", field, "created");
            // Without RegexOptions.Singleline the dot stops at line ends, so the created cell and
            // its EditModal link must be on one line; the id of the first such row is taken.
            var id = Regex.Match(await _client.GetStringAsync(url), @"<td>created</td>.*?EditModal\?id=([\w-]+)").Groups[1].Value;

            var form = await PostFormAsync($"{url}/EditModal?id={id}", field, "edited");

            // PostFormAsync returns the form fetched before posting, so it must still show the
            // stored value.
            Assert.Contains($"name=\"ViewModel.{field}\" type=\"text\" value=\"created\"", form);
            var list = await _client.GetStringAsync(url);
            Assert.Contains("<td>edited</td>", list);
            // Each page is used by one data row only, so the list holds no other row with the
            // created value.
            Assert.DoesNotContain("<td>created</td>", list);
        }

        [Fact]
        public async Task Product_detail_sums_its_dosages_by_material_with_the_alert_values()
        {
            var services = _factory.Services.CreateScope().ServiceProvider;
            var product = await services.GetRequiredService<IMixProductAppService>().CreateAsync(new CreateUpdateMixProductDto { Code = "C30" });
            var pieces = services.GetRequiredService<IMixPieceAppService>();
            var first = await pieces.CreateAsync(new CreateUpdateMixPieceDto { ProductId = product.Id, Serial = "P1" });
            var second = await pieces.CreateAsync(new CreateUpdateMixPieceDto { ProductId = product.Id, Serial = "P2" });
            // Belongs to an unknown product, so its 999/1 Cement dosage must not reach the
            // product's totals.
            var other = await pieces.CreateAsync(new CreateUpdateMixPieceDto { ProductId = Guid.NewGuid(), Serial = "X9" });
            foreach (var (piece, material, fact, recipe) in new[] { (first, "Cement", 110, 100), (second, "Cement", 100, 100), (first, "Sand", 50, 40), (other, "Cement", 999, 1) })
            {
                await services.GetRequiredService<IMixDosageAppService>().CreateAsync(
                    new CreateUpdateMixDosageDto { PieceId = piece.Id, Material = material, FactAmnt = fact, RecAmnt = recipe });
            }
            await services.GetRequiredService<IMixAlertAppService>().CreateAsync(
                new CreateUpdateMixAlertDto { Material = "Cement", AlertValue1 = 1, AlertValue2 = 2, AlertValue3 = 3 });

            var html = await _client.GetStringAsync($"/MixingPlant/Records/MixProduct/DetailModal?id={product.Id}");

            Assert.Contains("<td>P1</td>", html);
            Assert.Contains("<td>P2</td>", html);
            Assert.DoesNotContain("X9", html);
            // Cement sums 110+100=210 fact and 100+100=200 recipe, difference 10 and ratio
            // 210/200=1.05, then the alert's 1, 2, 3; Sand gives 50, 40, 10 and 50/40=1.25 with
            // zeros, as no alert names it.
            Assert.Contains("<tr><td>Cement</td><td>210</td><td>200</td><td>10</td><td>1.05</td><td>1</td><td>2</td><td>3</td></tr>", html);
            Assert.Contains("<tr><td>Sand</td><td>50</td><td>40</td><td>10</td><td>1.25</td><td>0</td><td>0</td><td>0</td></tr>", html);
        }

        [Fact]
        public async Task Record_that_is_not_stored_is_neither_read_nor_updated()
        {
            var products = _factory.Services.CreateScope().ServiceProvider.GetRequiredService<IMixProductAppService>();

            await Assert.ThrowsAsync<KeyNotFoundException>(() => products.GetAsync(Guid.NewGuid()));
            // UpdateAsync looks the entity up before mapping, so the empty DTO is never applied or
            // saved.
            await Assert.ThrowsAsync<KeyNotFoundException>(() => products.UpdateAsync(Guid.NewGuid(), new CreateUpdateMixProductDto()));
        }

        private async Task<string> PostFormAsync(string url, string field, string value)
        {
            var form = await _client.GetStringAsync(url);
            // Pulls the antiforgery token from the hidden input; the pattern needs the name, type
            // and value attributes in exactly this order.
            var token = Regex.Match(form, @"name=""__RequestVerificationToken"" type=""hidden"" value=""([^""]+)""").Groups[1].Value;
            var response = await _client.PostAsync(url, new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["__RequestVerificationToken"] = token,
                ["ViewModel." + field] = value
            }));
            // A successful modal post is expected to answer 204 No Content; anything else, such as
            // a redisplayed form, fails the test here.
            Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
            return form;
        }
    }
}
