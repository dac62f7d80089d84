/*
 * Serializable pairing of a StyleInfo with a ProductInfo, where both references start null and are
 * set independently.
 */
using System;

namespace Selnotec.Search.Model
{
    [Serializable]
    public class ProductStyleInfo
    {
        StyleInfo _style;
        ProductInfo _product;

        public StyleInfo Style { get { return _style; } set { _style = value; } }
        public ProductInfo Product { get { return _product; } set { _product = value; } }
    }
}
