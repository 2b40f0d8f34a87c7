/*
 * Plain value types for tags and their data types: an entry holds a tag name with its length and
 * offset, a data type code and three dimension values, and a data type groups named sub-items that
 * each carry their own type code and dimensions.
 */
namespace BradeVel.Drivers.ROC_ETIP
{
    public struct IOIEntry
    {
        public ushort m_usDeviceCode;
        public ushort m_usLayer;
        public ushort m_usDataType;
        public ushort m_usTagNameLength;
        public uint m_ulDimension0;
        public uint m_ulDimension1;
        public uint m_ulDimension2;
        public uint m_ulTagNameOffset;
        public string m_strTagName;
    }
    public struct IOIDataType
    {
        /// <summary>
        /// Two separate counts are kept, this record's sub-items and a total, and neither is tied
        /// to the array length here.
        /// </summary>
        public ushort m_usThisNoOfSubItems;
        public ushort m_usTotalNoOfSubItems;
        public string m_strName;
        public IOISubItem[] m_stSubItems;
           
    }
    public struct IOISubItem
    {
        public ushort m_usDataType;
        public uint m_ulDimension0;
        public uint m_ulDimension1;
        public uint m_ulDimension2;
        public string m_strName;
    }
}
