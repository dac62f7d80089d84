/*
 * Two sort directions, where an unset SortEnum defaults to Ascending (value 0).
 */
namespace Selnotec.Search.Model
{
    public enum SortEnum
    {
        Ascending,
        Descending
    }
}
