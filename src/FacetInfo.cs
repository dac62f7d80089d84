/*
 * Describes a facet as a field name paired with a FacetEnum kind, either String or Range, and the
 * two-argument constructor sets both through the properties.
 */
using System;

namespace Selnotec.Search.Model
{
    public class FacetInfo
    {
        private string _facetField;
        private FacetEnum _facetType;

        /// <summary>
        /// Without arguments, FacetField stays null and FacetType defaults to String, the enum's
        /// first member (value 0).
        /// </summary>
        public FacetInfo() { }

        public FacetInfo(string fieldname, FacetEnum type)
        {
            this.FacetField = fieldname;
            this.FacetType = type;
        }

        public string FacetField { get { return _facetField; } set { _facetField = value; } }
        public FacetEnum FacetType { get { return _facetType; } set { _facetType = value; } }
    }

    public enum FacetEnum
    {
        String,
        Range
    }
}
