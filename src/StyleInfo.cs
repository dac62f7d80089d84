using System;
using System.Collections.Generic;

namespace Selnotec.Search.Model
{
    /// <summary>
    /// 款式实体
    /// </summary>
    [Serializable]
    public class StyleInfo
    {
        #region public properties

        /// <summary>
        /// 图片显示方向
        /// </summary>
        public string ImageDirection { get; set; }

        /// <summary>
        /// 款式Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 款式名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 详细信息
        /// </summary>
        public string HtmlInfo { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 尺码描述Url
        /// </summary>
        public string SizeDescriptionUrl { get; set; }

        /// <summary>
        /// 温度
        /// </summary>
        public int Temperature { get; set; }

        /// <summary>
        /// 厚度
        /// </summary>
        public int Thickness { get; set; }

        /// <summary>
        /// 尺码描述
        /// </summary>
        public string SizeDescription { get; set; }

        /// <summary>
        /// 款式颜色实体
        /// </summary>
        public List<StyleColorDTO> StyleColors { get; set; }

        /// <summary>
        /// 款式属性
        /// </summary>
        public List<StyleAttributeDTO> StyleAttributes { get; set; }

        /// <summary>
        /// 款式属性显示
        /// </summary>
        public List<AttributeDisplayDTO> AttributeDisplayList { get; set; }

        #endregion
    }

    /// <summary>
    /// 款式颜色实体
    /// </summary>
    [Serializable]
    public class StyleColorDTO
    {
        #region public properties

        /// <summary>
        /// SKU
        /// </summary>
        public string ProductId { get; set; }

        /// <summary>
        /// 颜色名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 颜色图片
        /// </summary>
        public string ColorPic { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int SortVal { get; set; }

        #endregion
    }

    /// <summary>
    /// 款式属性实体
    /// </summary>
    [Serializable]
    public class StyleAttributeDTO
    {
        #region public properties

        /// <summary>
        /// 属性名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 属性Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 属性值
        /// </summary>
        public List<AttributeValueDTO> AttributeValues { get; set; }

        #endregion
    }

    /// <summary>
    /// 属性值实体
    /// </summary>
    [Serializable]
    public class AttributeValueDTO
    {
        #region public properties

        /// <summary>
        /// 属性值Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 属性值名称
        /// </summary>
        public string Name { get; set; }

        #endregion
    }

    /// <summary>
    /// 款式属性显示实体
    /// </summary>
    [Serializable]
    public class AttributeDisplayDTO
    {
        #region public properties.

        /// <summary>
        /// Guid Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 属性名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 属性候补名称
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// 属性选中背景图像
        /// </summary>
        public string SelBakImg { get; set; }

        /// <summary>
        /// 属性未选中背景图像
        /// </summary>
        public string UnSelBakImg { get; set; }

        /// <summary>
        /// 属性对应的数据库字段名称
        /// </summary>
        public string DataField { get; set; }

        /// <summary>
        /// 属性对应的位置
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// 属性对应的排序
        /// </summary>
        public int Sort { get; set; }
        #endregion
    }
}
