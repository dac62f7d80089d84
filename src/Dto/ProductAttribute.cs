/*
 * Serializable data holder that ties one attribute to a product code. It holds two attribute-name
 * strings and the attribute value, each a plain field behind a get/set property.
 */
namespace Selnotec.Search.Model.Dto
{
    using System;

    /// <summary>
    /// [Serializable] marks the type for runtime formatters, which then write out all four private
    /// fields.
    /// </summary>
    [Serializable]
    public class ProductAttribute
    {
        string _ProductCode;
        string _AttributeCN;
        string _AttributeEN;
        string _AttributeValue;

        public string ProductCode { get { return _ProductCode; } set { _ProductCode = value; } }
        public string AttributeCN { get { return _AttributeCN; } set { _AttributeCN = value; } }
        public string AttributeEN { get { return _AttributeEN; } set { _AttributeEN = value; } }
        public string AttributeValue { get { return _AttributeValue; } set { _AttributeValue = value; } }
    }
}
