/*
 * Holds one category record with change tracking. Each setter compares the incoming value with the
 * stored one and sets a shared dirty flag when they differ. The string setters check the length
 * first, so a rejected value leaves all state untouched. MarkAsDeleted sets the deleted flag and
 * the dirty flag together.
 */
using System;

namespace Selnotec.Search.Model.Entity
{
    [Serializable]
    public sealed class Category
    {
        #region Member Variables

        /// <summary>
        /// Set by any setter that stores a different value and by MarkAsDeleted; nothing in this class
        /// clears it, so it stays true once set.
        /// </summary>
        private bool m_isChanged;
        private bool m_isDeleted;
        private int m_pcid;
        private string m_categoryname;
        private int m_parentid;
        private string m_categoryinfo;
        private DateTime m_createtime;
        private int m_productcount;
        private short m_isshow;
        private string m_pclink;

        /// <summary>
        /// Fields are assigned directly rather than through the setters, so a newly constructed
        /// instance reports IsChanged as false.
        /// </summary>
        public Category()
        {
            m_pcid = 0;
            m_categoryname = string.Empty;
            m_parentid = 0;
            m_categoryinfo = string.Empty;
            m_createtime = DateTime.MinValue;
            m_productcount = 0;
            m_isshow = 0;
            m_pclink = string.Empty;
        }
        #endregion

        #region Public Properties
        public int Pcid
        {
            get { return m_pcid; }
            set
            {
                // The OR-assignment only accumulates. For example, setting Pcid from 0 to 5 turns
                // the flag on, and setting it back to 0 leaves the flag on.
                m_isChanged |= (m_pcid != value);
                m_pcid = value;
            }
        }

        public string CategoryName
        {
            get { return m_categoryname; }
            set
            {
                // The length check runs before the flag update, so a 65-character name throws and
                // changes nothing, while 64 characters is accepted. A null value throws
                // NullReferenceException here, so null can never be stored through this setter.
                if (value.Length > 64)
                    throw new ArgumentOutOfRangeException("value", value, "Invalid value for CategoryName");

                // String inequality compares contents, so assigning an equal string held in a
                // different instance does not mark the object changed.
                m_isChanged |= (m_categoryname != value);
                m_categoryname = value;
            }
        }

        public int Parentid
        {
            get { return m_parentid; }
            set
            {
                m_isChanged |= (m_parentid != value);
                m_parentid = value;
            }
        }

        public string CategoryInfo
        {
            get { return m_categoryinfo; }
            set
            {
                // Same pattern as CategoryName, with a limit of 128 characters.
                if (value.Length > 128)
                    throw new ArgumentOutOfRangeException("value", value, "Invalid value for CategoryInfo");

                m_isChanged |= (m_categoryinfo != value);
                m_categoryinfo = value;
            }
        }

        public DateTime CreateTime
        {
            get { return m_createtime; }
            set
            {
                m_isChanged |= (m_createtime != value);
                m_createtime = value;
            }
        }

        public int ProductCount
        {
            get { return m_productcount; }
            set
            {
                m_isChanged |= (m_productcount != value);
                m_productcount = value;
            }
        }

        public short IsShow
        {
            get { return m_isshow; }
            set
            {
                m_isChanged |= (m_isshow != value);
                m_isshow = value;
            }
        }

        public string PcLink
        {
            get { return m_pclink; }
            set
            {
                // Same pattern, with a limit of 256 characters.
                if (value.Length > 256)
                    throw new ArgumentOutOfRangeException("value", value, "Invalid value for PcLink");

                m_isChanged |= (m_pclink != value);
                m_pclink = value;
            }
        }

        /// <summary>
        /// Returns true if ANY of the properties within the object have been changed.
        /// </summary>
        public bool IsChanged
        {
            get { return m_isChanged; }
        }

        /// <summary>
        /// Returns true of the entity is deleted
        /// </summary>
        public bool IsDeleted
        {
            get { return m_isDeleted; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Calling this again on an already-deleted entity is harmless; both flags simply stay
        /// true, and no method in this class resets IsDeleted.
        /// </summary>
        public void MarkAsDeleted()
        {
            m_isDeleted = true;
            m_isChanged = true;
        }
        #endregion
    }
}
