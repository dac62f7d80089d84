using System.Collections.Generic;
using Selnotec.Search.Model.Dto;

namespace Selnotec.Search.Model
{
    /// <summary>
    /// 请求对象
    /// </summary>
    public class SearchRequestInfo
    {
        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string KeyWord
        {
            // May be null or empty when the search is driven only by category and filters.
            get;
            set;
        }
        /// <summary>
        /// 搜索类别ID
        /// </summary>
        public string CategoryId
        {
            // Held as a string rather than an int, unlike the integer category ids elsewhere in
            // the model.
            get;
            set;
        }
        /// <summary>
        /// 搜索过滤字查询条件
        /// </summary>
        public Dictionary<string, string> FilterQuery
        {
            // Maps a filter field name to the value to match; keys are unique, so only one value
            // per field can be given.
            get;
            set;
        }
        /// <summary>
        /// 排序类型
        /// </summary>
        public List<SortInfo> SortInfoList
        {
            // Entries are kept in list order, which sets which sort field comes first.
            get;
            set;
        }
        /// <summary>
        /// 搜索
        /// </summary>
        public bool FacetOpen
        {
            get;
            set;
        }
        /// <summary>
        /// 需要高亮的字段
        /// </summary>
        public List<string> HighlightFieldList
        {
            get;
            set;
        }
        /// <summary>
        /// 当前页数
        /// </summary>
        public int Page
        {
            // Neither paging value is checked here, so zero or negative values reach whatever runs
            // the query.
            get;
            set;
        }
        /// <summary>
        /// 每页行数
        /// </summary>
        public int RowsCount
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 排序实体
    /// </summary>
    public class SortInfo
    {
        public SortInfo()
        {
        }

        /// <summary>
        /// Convenience constructor for building a sort entry in one step; the parameterless one
        /// keeps serializers and object initializers working.
        /// </summary>
        public SortInfo(string SortField, SortEnum type)
        {
            this.SortField = SortField;
            Sort = type;
        }

        /// <summary>
        /// 排序字段
        /// </summary>
        public string SortField { get; set; }

        /// <summary>
        /// 排序类型
        /// </summary>
        public SortEnum Sort { get; set; }
    }
}
