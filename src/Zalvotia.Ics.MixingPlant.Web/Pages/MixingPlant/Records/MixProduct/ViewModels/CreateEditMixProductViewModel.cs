/*
 * Carries a mix product's fields between the product DTOs and the create, edit and detail modal
 * forms. ObjectMapper maps MixProductDto into it for display and maps it to
 * CreateUpdateMixProductDto on create and edit. Each Display name is a key that the
 * data-annotation localization set up in MixingPlantWebModule looks up in MixingPlantResource to
 * get the label text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.MixingPlant.Web.Pages.MixingPlant.Records.MixProduct.ViewModels
{
    /// <summary>
    /// The same class serves both map directions, so a property added here reaches the service only
    /// if both maps cover it. Because maps are registered with validation, a property that the
    /// profiles cannot fill may fail that check.
    /// </summary>
    public class CreateEditMixProductViewModel
    {
        /// <summary>
        /// Strings arrive as null when left out of the post, and MVC's default conversion also
        /// turns an empty input into null.
        /// </summary>
        [Display(Name = "MixProductDeviceNo")]
        public string DeviceNo { get; set; }

        /// <summary>
        /// DateTime fields are non-nullable, so one left out of the post keeps DateTime.MinValue,
        /// and that value is mapped on into the DTO.
        /// </summary>
        [Display(Name = "MixProductCreateTime")]
        public DateTime CreateTime { get; set; }

        [Display(Name = "MixProductLastUpdateTime")]
        public DateTime LastUpdateTime { get; set; }

        /// <summary>
        /// SrcId and ErpId are plain strings with no format or length rule in this class.
        /// </summary>
        [Display(Name = "MixProductSrcId")]
        public string SrcId { get; set; }

        [Display(Name = "MixProductErpId")]
        public string ErpId { get; set; }

        [Display(Name = "MixProductMark")]
        public string Mark { get; set; }

        [Display(Name = "MixProductCode")]
        public string Code { get; set; }

        [Display(Name = "MixProductDatTim")]
        public DateTime DatTim { get; set; }

        [Display(Name = "MixProductAttribute")]
        public string Attribute { get; set; }

        [Display(Name = "MixProductContract")]
        public string Contract { get; set; }

        [Display(Name = "MixProductCustomer")]
        public string Customer { get; set; }

        [Display(Name = "MixProductProjName")]
        public string ProjName { get; set; }

        [Display(Name = "MixProductProjType")]
        public string ProjType { get; set; }

        [Display(Name = "MixProductProjGrade")]
        public string ProjGrade { get; set; }

        /// <summary>
        /// Double and int fields likewise keep 0 when not posted, so a missing value and an entered
        /// zero look alike after mapping.
        /// </summary>
        [Display(Name = "MixProductProjArea")]
        public double ProjArea { get; set; }

        [Display(Name = "MixProductProjAdr")]
        public string ProjAdr { get; set; }

        [Display(Name = "MixProductDistance")]
        public double Distance { get; set; }

        [Display(Name = "MixProductConsPos")]
        public string ConsPos { get; set; }

        [Display(Name = "MixProductPour")]
        public string Pour { get; set; }

        [Display(Name = "MixProductVariety")]
        public string Variety { get; set; }

        [Display(Name = "MixProductBetLev")]
        public string BetLev { get; set; }

        [Display(Name = "MixProductFilter")]
        public string Filter { get; set; }

        [Display(Name = "MixProductFreeze")]
        public string Freeze { get; set; }

        [Display(Name = "MixProductLands")]
        public string Lands { get; set; }

        [Display(Name = "MixProductCement")]
        public string Cement { get; set; }

        [Display(Name = "MixProductStone")]
        public string Stone { get; set; }

        [Display(Name = "MixProductBnSize")]
        public string BnSize { get; set; }

        [Display(Name = "MixProductAddLiq")]
        public string AddLiq { get; set; }

        [Display(Name = "MixProductRequest")]
        public string Request { get; set; }

        [Display(Name = "MixProductMixLast")]
        public double MixLast { get; set; }

        [Display(Name = "MixProductRecipe")]
        public string Recipe { get; set; }

        [Display(Name = "MixProductMorRec")]
        public string MorRec { get; set; }

        [Display(Name = "MixProductMete")]
        public double Mete { get; set; }

        [Display(Name = "MixProductBegTim")]
        public DateTime BegTim { get; set; }

        [Display(Name = "MixProductEndTim")]
        public DateTime EndTim { get; set; }

        [Display(Name = "MixProductAttamper")]
        public string Attamper { get; set; }

        [Display(Name = "MixProductFlag")]
        public string Flag { get; set; }

        [Display(Name = "MixProductNote")]
        public string Note { get; set; }

        [Display(Name = "MixProductVehicle")]
        public string Vehicle { get; set; }

        [Display(Name = "MixProductDriver")]
        public string Driver { get; set; }

        [Display(Name = "MixProductProdTimB")]
        public DateTime ProdTimB { get; set; }

        [Display(Name = "MixProductProdTimE")]
        public DateTime ProdTimE { get; set; }

        [Display(Name = "MixProductProdMete")]
        public double ProdMete { get; set; }

        [Display(Name = "MixProductMorMete")]
        public double MorMete { get; set; }

        /// <summary>
        /// PieCnt is stored as entered; the detail modal lists pieces by querying them, not from
        /// this count.
        /// </summary>
        [Display(Name = "MixProductPieCnt")]
        public int PieCnt { get; set; }

        [Display(Name = "MixProductTotVehs")]
        public int TotVehs { get; set; }

        [Display(Name = "MixProductTotMete")]
        public double TotMete { get; set; }

        [Display(Name = "MixProductQualitor")]
        public string Qualitor { get; set; }

        [Display(Name = "MixProductAcceptor")]
        public string Acceptor { get; set; }

        [Display(Name = "MixProductOperator")]
        public string Operator { get; set; }
    }
}
