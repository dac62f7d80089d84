using System;
using System.Collections.Generic;

namespace Selnotec.Search.Model
{
    /// <summary>
    /// Serializable so the whole product, with its size, image and category lists, can be copied as
    /// one value; the list types must stay serializable for that to hold.
    /// </summary>
    [Serializable]
    public class ProductInfo
    {
        /// <summary>
        /// 款式Id
        /// </summary>
        public int StyleId { get; set; }
        /// <summary>
        /// SKU
        /// </summary>
        public string ProductId { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 商品推荐文本
        /// </summary>
        public string Commend { get; set; }
        /// <summary>
        /// 渠道库存
        /// </summary>
        public List<ProductSizeInfo> Sizes { get; set; }

        /// <summary>
        /// No guard is applied here, so callers should expect a null list as well as an empty one.
        /// </summary>
        public List<ProductImageInfo> Images { get; set; }

        /// <summary>
        /// 市场价格
        /// </summary>
        public decimal MarketPrice { get; set; }

        /// <summary>
        /// VPrice 销售价格
        /// </summary>
        public decimal SellPrice { get; set; }

        /// <summary>
        /// SPrice 特卖价格
        /// </summary>
        public decimal SpecialPrice { get; set; }
        /// <summary>
        /// 商品状态
        /// </summary>
        public int SalesFlag { get; set; }
        /// <summary>
        /// 是否特卖
        /// </summary>
        public bool IsSpecial { get; set; }
        /// <summary>
        /// 是否使用段码槽
        /// </summary>
        public bool IsDuanMa { get; set; }
        /// <summary>
        /// Brand is kept as free text here, unlike the numeric brand id carried by the product
        /// record.
        /// </summary>
        public string Brand { get; set; }
        /// <summary>
        /// 可获积分数（0表示不能获积分）
        /// </summary>
        public decimal Point { get; set; }
        /// <summary>
        /// 积分兑换所需数量（0表示不能积分兑换， 可积分兑换金价=PointPrice*Point）
        /// </summary>
        public decimal PointPrice { get; set; }
        /// <summary>
        /// 单品类型 2：可转码 4：不可转码
        /// </summary>
        public string ProductType { get; set; }
        /// <summary>
        /// 上架时间
        /// </summary>
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 同款链接
        /// </summary>
        public string SameCateLink { get; set; }
        /// <summary>
        /// A product can sit under several main categories at once, each carrying its own parent id
        /// for building the tree.
        /// </summary>
        public List<CategoryInfo> MainCategorys { get; set; }
        /// <summary>
        /// 是否显示亲子链图片
        /// </summary>
        public bool IsDisplayVIP { get; set; }
        /// <summary>
        /// 是否暂时不能购买
        /// </summary>
        public bool IsOff { get; set; }
    }

    /// <summary>
    /// One entry per sellable size; the SKU here identifies the size, while ProductInfo.ProductId
    /// identifies the product.
    /// </summary>
    [Serializable]
    public class ProductSizeInfo
    {
        /// <summary>
        /// SKU
        /// </summary>
        public string SKU { get; set; }
        /// <summary>
        /// 商品尺码名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 商品尺码可售数量
        /// </summary>
        public int OptionalAmount { get; set; }
        /// <summary>
        /// 商品尺码编码
        /// </summary>
        public int SortValue { get; set; }
    }

    [Serializable]
    public class ProductImageInfo
    {
        /// <summary>
        /// 图片名称
        /// </summary>
        public string ImageName { get; set; }
        public string Type { get; set; }

    }

    /// <summary>
    /// Plain holder for a category as shown to shoppers, with no change tracking, unlike the
    /// Category entity.
    /// </summary>
    [Serializable]
    public class CategoryInfo
    {
        public int CategoryId
        {
            get;
            set;
        }

        public string CategoryName
        {
            get;
            set;
        }

        public string CategoryNavigate
        {
            get;
            set;
        }
        /// <summary>
        /// 父级类id
        /// </summary>
        public int ParentCategoryId
        {
            get;
            set;
        }

        public bool IsShow
        {
            get;
            set;
        }

    }
}
