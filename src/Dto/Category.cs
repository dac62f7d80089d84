/*
 * Plain data holder for a category: an id, a name, a parent id, and arrays of ancestor and
 * descendant ids, each stored in a field behind a get/set property.
 */
namespace Selnotec.Search.Model.Dto
{
    public class Category
    {
        int _Id;
        string _Name;
        int _ParentId;
        int[] _Ancestors;
        int[] _Descendants;

        public int Id { get { return _Id; } set { _Id = value; } }
        public string Name { get { return _Name; } set { _Name = value; } }
        public int ParentId { get { return _ParentId; } set { _ParentId = value; } }
        /// <summary>
        /// The arrays are stored and returned by reference, so a caller that changes an element
        /// also changes this object's array.
        /// </summary>
        public int[] Ancestors { get { return _Ancestors; } set { _Ancestors = value; } }
        public int[] Descendants { get { return _Descendants; } set { _Descendants = value; } }
    }
}
