using System.Collections.Generic;


namespace MelleVex.Instruments.OBVIMEX.Classes
{

    #region Structs


    internal class SignalPropertyGroup_Class
    {
        /// <summary>
        /// Menu item is either for group or property
        /// </summary>
        private bool property;

        /// <summary>
        /// If Property then there will be a group Id
        /// </summary>
        private List<int> groupId;


        /// <summary>
        /// Each Group remembers its group members
        /// It needs to know the index of the value from the value enum
        /// </summary>
        private List<Group_Class> groupList;


        internal List<Group_Class> GroupList
        {
            get { return groupList; }
            set { groupList = value; }
        }

        public bool Property
        {
            get { return property; }
            set { property = value; }
        }
        /// <summary>
        /// Only meaningful when Property is true; the setter accepts null, which would undo the
        /// empty list made by the constructor.
        /// </summary>
        public List<int> GroupId
        {
            get { return groupId; }
            set { groupId = value; }
        }

        /// <summary>
        /// Both lists start empty rather than null, so callers can add to them at once; a new entry
        /// defaults to a group, not a property.
        /// </summary>
        public SignalPropertyGroup_Class()
        {
            property = false;
            groupId = new List<int>();
            groupList = new List<Group_Class>();
        }
    }
    #endregion Structs

}
