namespace Selnotec.Search.Model.Dto
{
    using System;

    /// <summary>
    /// 返回商品对象
    /// </summary>
    [Serializable]
    public class Product
    {
        /// <summary>
        /// 商品类别Id
        /// </summary>
        public int CategoryId { get; set; }
        /// <summary>
        /// 商品类别名称
        /// </summary>
        public string CategoryName { get; set; }
        /// <summary>
        /// 商品款式Id
        /// </summary>
        public int StyleId { get; set; }
        /// <summary>
        /// 商品款式名称
        /// </summary>
        public string StyleName { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 商品简介
        /// </summary>
        public string ProductIntro { get; set; }
        /// <summary>
        /// 商品颜色
        /// </summary>
        public string ProductColor { get; set; }
        /// <summary>
        /// 商品原价
        /// </summary>
        public decimal VPrice { get; set; }
        /// <summary>
        /// 促销价
        /// </summary>
        public decimal SPrice { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public int BrandId { get; set; }
        /// <summary>
        /// 品牌名称
        /// </summary>
        public string BrandName { get; set; }
        /// <summary>
        /// 累计销售数量
        /// </summary>
        public int SaleAmount { get; set; }
        /// <summary>
        /// 累计用户评价星数（去掉运送服务星级的评价星级）
        /// </summary>
        public decimal UserRate { get; set; }
        /// <summary>
        /// 商品属性，用于筛选商品查找
        /// </summary>
        public Clothes[] ClothesCollection { get; set; }
        /// <summary>
        /// 商品属性
        /// </summary>
        public ProductAttribute[] ProductAttributes { get; set; }
    }
    /// <summary>
    /// One wearable item of a product; the filter attributes such as material, colour, size and sex
    /// are plain strings, so matching depends on the exact text stored.
    /// </summary>
    [Serializable]
    public class Clothes
    {
        /// <summary>
        /// 单品编码
        /// </summary>
        public string ClothesCode { get; set; }
        /// <summary>
        /// 单品名称
        /// </summary>
        public string ClothesName { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 面料（麻、舒棉、混纺…）
        /// </summary>
        public string Material { get; set; }
        /// <summary>
        /// 颜色
        /// </summary>
        public string Color { get; set; }
        /// <summary>
        /// 尺码（40、70、均码…）
        /// </summary>
        public string Size { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// 工艺（手洗、预缩水、水洗…）
        /// </summary>
        public string Tech { get; set; }
        /// <summary>
        /// 款式正常、宽松
        /// </summary>
        public string Style { get; set; }
        /// <summary>
        /// 单品规格
        /// </summary>
        public string Spec { get; set; }
        /// <summary>
        /// 可售库存
        /// </summary>
        public int Inventory { get; set; }
    }
}
