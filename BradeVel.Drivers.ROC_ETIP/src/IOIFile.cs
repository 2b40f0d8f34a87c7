/*
 * Reads, builds and rewrites a device's IOI image, a binary layout of an 80-byte header, a block
 * of 44-byte data-type records followed by all their 56-byte member sub-items, a table of 24-byte
 * tag entries, and a trailing area of tag-name bytes, with multi-byte fields in BitConverter's
 * byte order. Initialize pulls the bytes through IDriverAPIs.GetExtFileData, checks the counts and
 * offsets against the buffer, and fills the type list, the name-to-index table and the entry list.
 * GetIOIEntry, GetDataType and GetSubItemEntryList then read from that state, AddDataType edits
 * the in-memory type list, and SaveIOIFile writes the type list plus a caller-supplied entry list
 * back through SetExtFileData, so Initialize must run before any of them. CreateIOIFile stands
 * apart: it returns a fresh image holding only the nine standard types and no entries, without
 * loading it into this object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using BradeVel.BaseClasses.EditDriver;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace BradeVel.Drivers.ROC_ETIP
{
    /// <summary>
    /// Keeps the loaded byte array and its parsed form side by side; AddDataType and SaveIOIFile
    /// change the type list and the entry count but not the loaded bytes that GetIOIEntry reads.
    /// </summary>
    public class IOIFile
    {
        // Constants for Parsing
        private const int IOI_HEADER_SIZE = 80;

        // Offsets for Header
        private const int IOI_HEADER_BASE = 0;
        /// <summary>
        /// Header layout: model and counter take 2 bytes each, the name takes bytes 4 to 67 as 32
        /// two-byte characters, then come a 4-byte size, two 2-byte counts and the 4-byte length of
        /// the data-type block, ending exactly at byte 80.
        /// </summary>
        private const int IOI_HEADER_MODEL_OFFSET = 0;
        private const int IOI_HEADER_COUNTER_OFFSET = 2;
        private const int IOI_HEADER_NAME_OFFSET = 4;
        private const int IOI_HEADER_SIZE_OFFSET = 68;
        private const int IOI_HEADER_ENTRY_COUNT_OFFSET = 72;
        private const int IOI_HEADER_DATA_COUNT_OFFSET = 74;
        private const int IOI_HEADER_DATA_SIZE_OFFSET = 76;

        // Offset and size for IOI DataType
        private const int IOI_DATA_TYPE_BASE = 80;
        /// <summary>
        /// A data-type record is two 2-byte counts and a 40-byte name; all records sit back to back
        /// from byte 80, and the sub-items of every type follow the last record in type order.
        /// </summary>
        private const int IOI_DATA_TYPE_SIZE = 44;

        // Offsets for IOI DataType
        private const int IOI_DATA_THIS_SUB_ITEM_COUNT_OFFSET = 0;
        /// <summary>
        /// The first count is the type's direct members; the second is the number of rows the type
        /// expands to in GetSubItemEntryList, direct members plus the totals of members that have
        /// members of their own.
        /// </summary>
        private const int IOI_DATA_TOTAL_SUB_ITEM_COUNT_OFFSET = 2;
        private const int IOI_DATA_TYPE_NAME_OFFSET = 4;

        // Size of Sub-item
        private const int IOI_DATA_TYPE_SUB_ITEM_SIZE = 56;

        // Offsets for DataType-subItems
        private const int IOI_SUB_ITEM_DATA_TYPE_OFFSET = 0;
        /// <summary>
        /// A sub-item's member type index is read and written as 2 bytes at offset 0, three 4-byte
        /// dimensions follow at 4, 8 and 12, and a 40-byte name fills offsets 16 to 55.
        /// </summary>
        private const int IOI_SUB_ITEM_DIM0_OFFSET = 4;
        private const int IOI_SUB_ITEM_DIM1_OFFSET = 8;
        private const int IOI_SUB_ITEM_DIM2_OFFSET = 12;
        private const int IOI_SUB_ITEM_NAME_OFFSET = 16;

        // Size of entry
        private const int IOI_ENTRY_SIZE = 24;

        // Offsets of IOI Entry
        private const int IOI_ENTRY_DEVICE_CODE_OFFSET = 0;
        /// <summary>
        /// An entry holds four 2-byte fields (device code, layer, type index, tag-name length),
        /// three 4-byte dimensions, and a 4-byte tag-name offset counted from the start of the
        /// tag-name area that follows the last entry.
        /// </summary>
        private const int IOI_ENTRY_LAYER_OFFSET = 2;
        private const int IOI_ENTRY_DATA_TYPE_OFFSET = 4;
        private const int IOI_ENTRY_TAG_LENGTH_OFFSET = 6;
        private const int IOI_ENTRY_DIM0_OFFSET = 8;
        private const int IOI_ENTRY_DIM1_OFFSET = 12;
        private const int IOI_ENTRY_DIM2_OFFSET = 16;
        private const int IOI_ENTRY_TAG_POINTER_OFFSET = 20;


        // Possible type of Data Types
        public const int IOI_DATA_TYPE_INT = 0;
        /// <summary>
        /// These values equal the indexes of the first five standard types, since
        /// m_strStandardDataTypes lists INT, REAL, DINT, SINT and BOOL in that order and a type
        /// index is a position in the type list.
        /// </summary>
        public const int IOI_DATA_TYPE_REAL = 1;
        public const int IOI_DATA_TYPE_DINT = 2;
        public const int IOI_DATA_TYPE_SINT = 3;
        public const int IOI_DATA_TYPE_BOOL = 4;

        // Constants for saving file
        public const int IOI_ENTRY_MAX = 65535;
        /// <summary>
        /// Type and sub-item names are read up to 40 bytes, one byte per character, stopping at the
        /// first zero byte; 40 bytes is the name field in both record kinds.
        /// </summary>
        public const int IOI_DATA_TYPE_NAME_MAX = 40;
        /// <summary>
        /// The header name field holds 32 two-byte characters, bytes 4 to 67.
        /// </summary>
        public const int IOI_FILENAME_MAX = 32;

        public IOIEntry[] m_stDataTypeEntryListImage;
        /// <summary>
        /// Set to the number of built-in definitions, nine, only at the end of a successful
        /// Initialize.
        /// </summary>
        public int m_StandardDataTypesCount;

        /// <summary>
        /// Raw image from the last Initialize; GetIOIEntry reads tag entries and tag names straight
        /// from it.
        /// </summary>
        private byte[] m_IOIData;
        /// <summary>
        /// Byte offset of the first tag entry: 80 plus the data-type block length stored in the
        /// header.
        /// </summary>
        private int m_IOIEntryBase;
        private IDriverAPIs m_api;

        /// <summary>
        /// Model number given to Initialize; SaveIOIFile writes it into the header and passes it
        /// back to SetExtFileData.
        /// </summary>
        private ushort m_usModel;
        /// <summary>
        /// Counter and file name are kept from the loaded header so SaveIOIFile can write them back
        /// unchanged.
        /// </summary>
        private ushort m_usCounter;
        private char[] m_chIOIFileName;
        private string[] m_strDataTypeList;
        /// <summary>
        /// Maps a type name to its index in m_stDataTypeList, boxed as int; filled by Initialize,
        /// CreateIOIFile and AddDataType.
        /// </summary>
        private Hashtable m_TblDataTypes;

        /// <summary>
        /// Initialize reads this from the header; SaveIOIFile sets it to the length of the list it
        /// writes.
        /// </summary>
        public int m_IOIEntryCount;
        /// <summary>
        /// Filled by Initialize, one slot per entry counted in the header.
        /// </summary>
        public IOIEntry[] m_IOIEntryList;

        /// <summary>
        /// Kept equal to m_stDataTypeList.Length: Initialize sizes the list from it and AddDataType
        /// replaces both together.
        /// </summary>
        public int m_DataTypeCount;
        public IOIDataType[] m_stDataTypeList;

        /// <summary>
        /// Supplies the localized text and titles for every MessageBox the class shows.
        /// </summary>
        private ResourceManager m_rmString;

        // Definitions of standard data-types
        string[][] m_strStandardDataTypes = new string[][]
        {
            new string[]{ "INT" },
            new string[]{ "REAL" },
            new string[]{ "DINT" },
            new string[]{ "SINT" },
            new string[]{ "BOOL" },

            new string[]{ "TIMER","PRE","DINT","ACC","DINT",
                            "EN","BOOL","TT","BOOL","DN","BOOL","FS","BOOL","LS","BOOL","OV","BOOL","ER","BOOL" },

            new string[]{ "COUNTER","PRE","DINT","ACC","DINT",
                            "CU","BOOL","CD","BOOL","DN","BOOL","OV","BOOL","UN","BOOL" },
            
            new string[]{ "STRING","LEN","DINT","DATA","SINT[82]"},

            new string[]{ "CONTROL","LEN","DINT","POS","DINT",
                            "EN","BOOL","EU","BOOL","DN","BOOL","EM","BOOL","ER","BOOL","UL","BOOL","IL","BOOL","FD","BOOL" },
        };


        // Description : Class constructor.        
        public IOIFile()
        {
            // The type list stays null until Initialize, so the methods that walk it expect
            // Initialize to have run first.
            m_IOIEntryCount = 0;
            m_IOIEntryBase = 0;
            m_api = null;
            m_TblDataTypes = new Hashtable();
            m_stDataTypeList = null;
            m_chIOIFileName = new char[IOI_FILENAME_MAX];

            // Creating the resource
            String RMNamespace = String.Format("{0}.String", this.GetType().Namespace);
            // The resource base name is the runtime type's namespace plus ".String", which for
            // this class is BradeVel.Drivers.ROC_ETIP.String, looked up in the assembly that holds
            // this code.
            m_rmString = new ResourceManager(RMNamespace, Assembly.GetExecutingAssembly());
        }

        // Method to initialize the class and read all the data of IOI
        // Called to read the IOI data from the model.
        public bool Initialize(IDriverAPIs api, ushort usModel)
        {
            // Any false return comes after a message box; by then the API, the model and possibly
            // part of the type list are already set.
            m_api = api;
            m_usModel = usModel;

            ulong IOIFileSize = 0;

            // Getting the IOI from the device as a byte-array.
            m_api.GetExtFileData(usModel, ref IOIFileSize, ref m_IOIData);

            // Reading the file only if there is some data.
            if (IOIFileSize <= IOI_HEADER_ENTRY_COUNT_OFFSET)
            {
                // A reported size of 72 bytes or less cannot reach the entry-count field, so the
                // file is treated as absent.
                MessageBox.Show(m_rmString.GetString("IOI_MSG_NO_IOI_FILE"), m_rmString.GetString("IOI_TITLE_NO_IOI_FILE"));
                return false;
            }

            // The reported size and the array can differ, so the array itself must cover the full
            // 80-byte header before any field is read.
            if (m_IOIData == null || m_IOIData.Length < IOI_HEADER_SIZE)
            {
                MessageBox.Show(m_rmString.GetString("IOI_MSG_NO_IOI_FILE"), m_rmString.GetString("IOI_TITLE_NO_IOI_FILE"));
                return false;
            }

            // Parsing the IOI header
            m_usCounter = BitConverter.ToUInt16(m_IOIData, IOI_HEADER_COUNTER_OFFSET);
            // The name is read as 32 two-byte characters from bytes 4 to 67.
            for (int i = 0; i < IOI_FILENAME_MAX; i++)
                m_chIOIFileName[i] = BitConverter.ToChar(m_IOIData, IOI_HEADER_NAME_OFFSET + i * 2);

            // An empty tag list is reported but does not stop the load; the type block is still
            // parsed and true can still be returned.
            m_IOIEntryCount = BitConverter.ToUInt16(m_IOIData, IOI_HEADER_ENTRY_COUNT_OFFSET);
            if (m_IOIEntryCount == 0)
            {
                MessageBox.Show(m_rmString.GetString("IOI_MSG_NO_TAGS"), m_rmString.GetString("IOI_TITLE_NO_TAGS"));
            }

            m_DataTypeCount = BitConverter.ToUInt16(m_IOIData, IOI_HEADER_DATA_COUNT_OFFSET);
            UInt32 ulIOIDataTypeSize = BitConverter.ToUInt32(m_IOIData, IOI_HEADER_DATA_SIZE_OFFSET);

            // Both tests are done in 64-bit arithmetic so large counts or a huge declared block
            // length cannot wrap; the first keeps every 44-byte type record inside the array, the
            // second keeps the entry table, placed after the declared type block, inside it.
            if ((long)IOI_DATA_TYPE_BASE + (long)IOI_DATA_TYPE_SIZE * m_DataTypeCount > m_IOIData.Length ||
                (long)IOI_HEADER_SIZE + ulIOIDataTypeSize + (long)IOI_ENTRY_SIZE * m_IOIEntryCount > m_IOIData.Length)
            {
                MessageBox.Show(m_rmString.GetString("IOI_MSG_NO_IOI_FILE"), m_rmString.GetString("IOI_TITLE_NO_IOI_FILE"));
                return false;
            }

            // The int cast is bounded by the array length after the check above; entries start
            // after the declared block length, not after the records and sub-items counted here.
            m_IOIEntryBase = IOI_HEADER_SIZE + (int)ulIOIDataTypeSize;

            int nDTOffset = IOI_DATA_TYPE_BASE;
            // Sub-items of all types sit together after the last type record; this running offset
            // moves through them type by type, so type order decides which sub-items belong to
            // which type.
            int nDTSubItemOffset = nDTOffset + IOI_DATA_TYPE_SIZE * m_DataTypeCount;

            m_stDataTypeList = new IOIDataType[m_DataTypeCount];

            // Read all the data types.
            for (int i = 0; i < m_DataTypeCount; i++)
            {
                char c;
                string strDataTypeName = "";

                for (int j = 0; j < IOI_DATA_TYPE_NAME_MAX; j++)
                {
                    c = (char)m_IOIData[nDTOffset + IOI_DATA_TYPE_NAME_OFFSET + j];
                    if (c == 0)
                        break;
                    strDataTypeName += c;
                }
                // A name seen twice maps to the later index.
                m_TblDataTypes[strDataTypeName] = i;

                UInt16 usDataTypeThisSubItemCount = BitConverter.ToUInt16(m_IOIData, nDTOffset + IOI_DATA_THIS_SUB_ITEM_COUNT_OFFSET);
                UInt16 usDataTypeTotalSubItemCount = BitConverter.ToUInt16(m_IOIData, nDTOffset + IOI_DATA_TOTAL_SUB_ITEM_COUNT_OFFSET);


                m_stDataTypeList[i].m_strName = strDataTypeName;
                m_stDataTypeList[i].m_usThisNoOfSubItems = usDataTypeThisSubItemCount;
                m_stDataTypeList[i].m_usTotalNoOfSubItems = usDataTypeTotalSubItemCount;
                m_stDataTypeList[i].m_stSubItems = new IOISubItem[usDataTypeThisSubItemCount];

                // Each type's sub-items are checked against the buffer before they are read; 10
                // sub-items starting at byte 1000 need an array of at least 1560 bytes.
                if ((long)nDTSubItemOffset + (long)IOI_DATA_TYPE_SUB_ITEM_SIZE * usDataTypeThisSubItemCount > m_IOIData.Length)
                {
                    MessageBox.Show(m_rmString.GetString("IOI_MSG_NO_IOI_FILE"), m_rmString.GetString("IOI_TITLE_NO_IOI_FILE"));
                    return false;
                }

                for (int j = 0; j < usDataTypeThisSubItemCount; j++)
                {
                    char ch;
                    string strName = "";

                    // The type index is a 2-byte read although the dimensions start at offset 4.
                    m_stDataTypeList[i].m_stSubItems[j].m_usDataType = BitConverter.ToUInt16(m_IOIData, nDTSubItemOffset + IOI_SUB_ITEM_DATA_TYPE_OFFSET);
                    m_stDataTypeList[i].m_stSubItems[j].m_ulDimension0 = BitConverter.ToUInt32(m_IOIData, nDTSubItemOffset + IOI_SUB_ITEM_DIM0_OFFSET);
                    m_stDataTypeList[i].m_stSubItems[j].m_ulDimension1 = BitConverter.ToUInt32(m_IOIData, nDTSubItemOffset + IOI_SUB_ITEM_DIM1_OFFSET);
                    m_stDataTypeList[i].m_stSubItems[j].m_ulDimension2 = BitConverter.ToUInt32(m_IOIData, nDTSubItemOffset + IOI_SUB_ITEM_DIM2_OFFSET);

                    for (int k = 0; k < IOI_DATA_TYPE_NAME_MAX; k++)
                    {
                        ch = (char)m_IOIData[nDTSubItemOffset + IOI_SUB_ITEM_NAME_OFFSET + k];
                        if (ch == 0)
                            break;
                        strName += ch;
                    }

                    m_stDataTypeList[i].m_stSubItems[j].m_strName = strName;

                    nDTSubItemOffset += IOI_DATA_TYPE_SUB_ITEM_SIZE;
                }

                nDTOffset += IOI_DATA_TYPE_SIZE;
            }

            // Runs only after every type is parsed, because a member's type index can point to a
            // type later in the list.
            if (!HasConsistentSubItems())
            {
                MessageBox.Show(m_rmString.GetString("IOI_MSG_NO_IOI_FILE"), m_rmString.GetString("IOI_TITLE_NO_IOI_FILE"));
                return false;
            }

                    
            // Initialize the IOIEntry List.
            m_IOIEntryList = new IOIEntry[m_IOIEntryCount];
            IOIEntry stIOIEntry;
            for (int i = 0; i < m_IOIEntryCount; i++)
            {
                // An entry whose bytes or tag name fall outside the array leaves its slot at the
                // default: empty name and zero fields.
                if (GetIOIEntry(i, out stIOIEntry))
                {
                    m_IOIEntryList[i].m_strTagName = stIOIEntry.m_strTagName;
                    m_IOIEntryList[i].m_ulDimension0 = stIOIEntry.m_ulDimension0;
                    m_IOIEntryList[i].m_ulDimension1 = stIOIEntry.m_ulDimension1;
                    m_IOIEntryList[i].m_ulDimension2 = stIOIEntry.m_ulDimension2;
                    m_IOIEntryList[i].m_ulTagNameOffset = stIOIEntry.m_ulTagNameOffset;
                    m_IOIEntryList[i].m_usDataType = stIOIEntry.m_usDataType;
                    m_IOIEntryList[i].m_usDeviceCode = stIOIEntry.m_usDeviceCode;
                    m_IOIEntryList[i].m_usLayer = stIOIEntry.m_usLayer;
                    m_IOIEntryList[i].m_usTagNameLength = stIOIEntry.m_usTagNameLength;
                }
            }


            m_StandardDataTypesCount = m_strStandardDataTypes.Length;
            return true;
        }

        /// <summary>
        /// Visits every type depth first with one shared state array: 0 not yet visited, 1 on the
        /// current path, 2 already verified, so each type is verified once.
        /// </summary>
        private bool HasConsistentSubItems()
        {
            byte[] state = new byte[m_DataTypeCount];
            for (int i = 0; i < m_DataTypeCount; i++)
            {
                if (!CheckSubItems(i, state))
                    return false;
            }
            return true;
        }

        private bool CheckSubItems(int index, byte[] state)
        {
            // Reaching a verified type returns at once; reaching one still on the path means a
            // type contains itself, directly or through others, which fails the load.
            if (state[index] == 2)
                return true;
            if (state[index] == 1)
                return false;
            state[index] = 1;

            // The needed total is the direct member count plus the totals of members that have
            // members; TIMER's nine leaf members give 9.
            int total = m_stDataTypeList[index].m_usThisNoOfSubItems;
            foreach (IOISubItem subItem in m_stDataTypeList[index].m_stSubItems)
            {
                int subType = subItem.m_usDataType;
                if (subType >= m_DataTypeCount || !CheckSubItems(subType, state))
                    return false;
                if (m_stDataTypeList[subType].m_usThisNoOfSubItems != 0)
                    total += m_stDataTypeList[subType].m_usTotalNoOfSubItems;
            }

            // GetSubItemEntryList sizes its array from the stored total and writes the needed
            // number of rows, so a smaller stored total fails here; a larger one only leaves
            // trailing default rows.
            if (total > m_stDataTypeList[index].m_usTotalNoOfSubItems)
                return false;

            state[index] = 2;
            return true;
        }

        // Method to retrieve the IOI Entry at a specific index in the IOI-byte array.
        // Called to access one specific IOI Entry.
        // API (Public Access)
        public bool GetIOIEntry(int Index, out IOIEntry stIOIEntry)
        {
            // The out value is set first so every false return hands back an empty name and zero
            // fields.
            stIOIEntry.m_strTagName = "";
            stIOIEntry.m_ulDimension0 = 0;
            stIOIEntry.m_ulDimension1 = 0;
            stIOIEntry.m_ulDimension2 = 0;
            stIOIEntry.m_ulTagNameOffset = 0;
            stIOIEntry.m_usDataType = 0;
            stIOIEntry.m_usDeviceCode = 0;
            stIOIEntry.m_usLayer = 0;
            stIOIEntry.m_usTagNameLength = 0;
           
            // Indexes are checked against the entry count from the last Initialize or SaveIOIFile.
            if (Index < 0 || Index >= m_IOIEntryCount)
                return false;

            ushort usDeviceCode;
            ushort usLayer;
            ushort usDataType;
            ushort usTagLength;
            UInt32 ulDim0;
            UInt32 ulDim1;
            UInt32 ulDim2;
            UInt32 ulTagOffset;
            
            // Read the data into IOI Entry variables.
            stIOIEntry = new IOIEntry();
            // Entry i sits 24*i bytes after the entry base; with a base of 2044, entry 3 starts at
            // 2116, and tag names start after the last entry.
            int IOIEntryOffset = m_IOIEntryBase + Index * IOI_ENTRY_SIZE;            
            int IOITagNamesOffset = m_IOIEntryBase + IOI_ENTRY_SIZE * m_IOIEntryCount;

            // The whole entry must lie inside the array before any of its fields is read.
            if (m_IOIData == null || (long)IOIEntryOffset + IOI_ENTRY_SIZE > m_IOIData.Length)
                return false;

            usDeviceCode = BitConverter.ToUInt16(m_IOIData, IOIEntryOffset + IOI_ENTRY_DEVICE_CODE_OFFSET);
            usLayer = BitConverter.ToUInt16(m_IOIData, IOIEntryOffset + IOI_ENTRY_LAYER_OFFSET);
            usDataType = BitConverter.ToUInt16(m_IOIData, IOIEntryOffset + IOI_ENTRY_DATA_TYPE_OFFSET);
            usTagLength = BitConverter.ToUInt16(m_IOIData, IOIEntryOffset + IOI_ENTRY_TAG_LENGTH_OFFSET);
            ulDim0 = BitConverter.ToUInt32(m_IOIData, IOIEntryOffset + IOI_ENTRY_DIM0_OFFSET);
            ulDim1 = BitConverter.ToUInt32(m_IOIData, IOIEntryOffset + IOI_ENTRY_DIM1_OFFSET);
            ulDim2 = BitConverter.ToUInt32(m_IOIData, IOIEntryOffset + IOI_ENTRY_DIM2_OFFSET);
            ulTagOffset = BitConverter.ToUInt32(m_IOIData, IOIEntryOffset + IOI_ENTRY_TAG_POINTER_OFFSET);

            // The name range is checked in 64 bits because the stored offset is a full 32-bit
            // value.
            if ((long)IOITagNamesOffset + ulTagOffset + usTagLength > m_IOIData.Length)
                return false;
            
            stIOIEntry.m_usDeviceCode = usDeviceCode;
            stIOIEntry.m_usLayer = usLayer;
            stIOIEntry.m_usDataType = usDataType;
            stIOIEntry.m_usTagNameLength = usTagLength;
            stIOIEntry.m_ulDimension0 = ulDim0;
            stIOIEntry.m_ulDimension1 = ulDim1;
            stIOIEntry.m_ulDimension2 = ulDim2;
            stIOIEntry.m_ulTagNameOffset = ulTagOffset;


            stIOIEntry.m_strTagName = "";
            for (int i = 0; i < stIOIEntry.m_usTagNameLength; i++)
            {
                // Tag names carry no terminator; exactly the stored length is read, one byte per
                // character.
                char c = (char)m_IOIData[IOITagNamesOffset + stIOIEntry.m_ulTagNameOffset + i];
                stIOIEntry.m_strTagName += c;
            }            
            
            return true;
        }

        // Method to retrieve the data-type at a specified data-type-index in the IOI-bytearray.
        // Called to access one specific datatype
        // API (Public Access)
        public bool GetDataType(int DataTypeIndex, out string strDataType)
        {
            strDataType = "";
            // Returns false with an empty name for an index outside 0 to count minus 1.
            if (DataTypeIndex < 0 || DataTypeIndex >= m_DataTypeCount)
                return false;

            // The name comes from the type list, which also holds the types added since the load.
            strDataType = m_stDataTypeList[DataTypeIndex].m_strName;

            return true;
        }

        // Method to create the byte-array in the IOI-format initially and assign it to m_IOIData byte-array.
        // Called to Add a new device and create a byte array of it's data
        // API (Public Access)
        public bool CreateIOIFile(UInt16 usModel, string strName, UInt16 usCounter, out byte[] byFileData)
        {
            // Each row of m_strStandardDataTypes is a type name followed by member-name and
            // type-string pairs, so a row of length n has (n-1)/2 members.
            UInt16 usInitDataTypeCount = (UInt16)m_strStandardDataTypes.Length;
            UInt16 usInitDataTypeSubItemCount = 0;
            UInt16 usInitIOIEntryCount = 0;

            for (int i = 0; i < usInitDataTypeCount; i++)
            {
                // The nine rows give 0, 0, 0, 0, 0, 9, 7, 2 and 10 members, 28 in all.
                usInitDataTypeSubItemCount += (UInt16)((m_strStandardDataTypes[i].Length - 1) / 2);
            }

            UInt32 ulIOIEntrySize;
            UInt32 ulIOIDataTypeSize;
            UInt32 ulIOIFileSize;

            // Nine records of 44 bytes plus 28 sub-items of 56 bytes make 1964 bytes; with the
            // 80-byte header and no entries the image is 2044 bytes.
            ulIOIDataTypeSize =
                (UInt32)((usInitDataTypeCount * IOI_DATA_TYPE_SIZE) + (usInitDataTypeSubItemCount * IOI_DATA_TYPE_SUB_ITEM_SIZE));

            ulIOIEntrySize = (UInt32)(usInitIOIEntryCount * IOI_ENTRY_SIZE);

            ulIOIFileSize = IOI_HEADER_SIZE + ulIOIDataTypeSize + ulIOIEntrySize;

            // The new array is zero-filled, so unused name bytes and unset fields stay zero; the
            // image is returned only through byFileData, leaving m_IOIData and the parsed lists as
            // they were.
            byFileData = new byte[ulIOIFileSize];

            //Begin writing the data
            // 1. First create the Header of the file.
            // 2. Then fill in the data-types.
            // 3. Fill in the IOI Entries.
            //Write the IOI Header
            BitConverter.GetBytes(usModel).CopyTo(byFileData, IOI_HEADER_BASE + IOI_HEADER_MODEL_OFFSET);
            BitConverter.GetBytes(usCounter).CopyTo(byFileData, IOI_HEADER_BASE + IOI_HEADER_COUNTER_OFFSET);

            char[] sFileName = strName.ToCharArray();
            int count;
            for (count = IOI_HEADER_NAME_OFFSET; count < IOI_HEADER_SIZE_OFFSET; count++)
                byFileData[count] = 0;

            // Each character is written as a 2-byte value from byte 4 onward; the field has room
            // for 32.
            for (count = 0; count < sFileName.Length; count++)            
            {
                UInt16 ch = sFileName[count];
                BitConverter.GetBytes(ch).CopyTo(byFileData, IOI_HEADER_BASE + IOI_HEADER_NAME_OFFSET + count * 2);
            }

            // The size field counts from the entry count at offset 72, so an 80-byte header with
            // no types and no entries would store 8.
            BitConverter.GetBytes(ulIOIFileSize - IOI_HEADER_ENTRY_COUNT_OFFSET).CopyTo(byFileData, IOI_HEADER_SIZE_OFFSET);
            BitConverter.GetBytes(usInitIOIEntryCount).CopyTo(byFileData, IOI_HEADER_ENTRY_COUNT_OFFSET);           
            BitConverter.GetBytes(usInitDataTypeCount).CopyTo(byFileData, IOI_HEADER_DATA_COUNT_OFFSET);
            BitConverter.GetBytes(ulIOIDataTypeSize).CopyTo(byFileData, IOI_HEADER_DATA_SIZE_OFFSET);

            ///////////////////////Create in Data Types Here
            int dataTypeOffset = IOI_DATA_TYPE_BASE;
            // The first pass writes the records and fills the name table; the second pass resolves
            // member type names through that table, so the passes must run in this order.
            m_strDataTypeList = new string[usInitDataTypeCount];

            // Creating the list of default data-types.
            for (int i = 0; i < usInitDataTypeCount; i++)
            {
                usInitDataTypeSubItemCount = (UInt16)((m_strStandardDataTypes[i].Length - 1) / 2);
                BitConverter.GetBytes(usInitDataTypeSubItemCount).CopyTo(byFileData, dataTypeOffset + IOI_DATA_THIS_SUB_ITEM_COUNT_OFFSET);

                // Total number of subitems in Standard Data Types is same as the subitems in it.
                BitConverter.GetBytes(usInitDataTypeSubItemCount).CopyTo(byFileData, dataTypeOffset + IOI_DATA_TOTAL_SUB_ITEM_COUNT_OFFSET);

                m_strDataTypeList[i] = m_strStandardDataTypes[i][0];
                m_TblDataTypes[m_strStandardDataTypes[i][0]] = i;
                char[] sDataTypeName = m_strStandardDataTypes[i][0].ToCharArray();

                // Type names are stored one byte per character.
                for (int j = 0; j < sDataTypeName.Length; j++)
                    byFileData[dataTypeOffset + IOI_DATA_TYPE_NAME_OFFSET + j] = (byte)sDataTypeName[j];

                dataTypeOffset += IOI_DATA_TYPE_SIZE;
            }
            

            // Writing the data-types
            for (int i = 0; i < usInitDataTypeCount; i++)
            {

     
                char[] chStr;
                UInt32 uDim0;
                UInt32 uDim1;
                UInt32 uDim2;

                // Dimensions are reset once per type; in the standard rows only STRING's last
                // member, SINT[82], carries a bracket.
                uDim0 = 0;
                uDim1 = 0;
                uDim2 = 0;

                usInitDataTypeSubItemCount = (UInt16)((m_strStandardDataTypes[i].Length - 1) / 2);

                // Copy all subitems.
                for (int j = 0; j < usInitDataTypeSubItemCount; j++)
                {

                    chStr = m_strStandardDataTypes[i][1 + j * 2].ToCharArray();

                    string strTypeName = m_strStandardDataTypes[i][2 + j * 2];
                    int nIndex;

                    // A bracketed type string is split into the bare name and up to three
                    // comma-separated dimensions, so SINT[82] gives SINT with dimension 82; a
                    // string with no ']' skips the member through continue.
                    if ((nIndex = m_strStandardDataTypes[i][2 + j * 2].IndexOf('[')) != -1)
                    {
                        strTypeName = m_strStandardDataTypes[i][2 + j * 2].Substring(0, nIndex);
                        string subArrayItem = m_strStandardDataTypes[i][2 + j * 2].Substring(nIndex + 1);
                        if ((nIndex = subArrayItem.IndexOf(',')) == -1)
                        {
                            if ((nIndex = subArrayItem.IndexOf(']')) == -1)
                                continue;

                            uDim0 = UInt32.Parse(subArrayItem.Substring(0, nIndex));
                        }
                        else
                        {
                            uDim0 = UInt32.Parse(subArrayItem.Substring(0, nIndex));

                            subArrayItem = subArrayItem.Substring(nIndex + 1);

                            if ((nIndex = subArrayItem.IndexOf(',')) == -1)
                            {
                                if ((nIndex = subArrayItem.IndexOf(']')) == -1)
                                    continue;

                                uDim1 = UInt32.Parse(subArrayItem.Substring(0, nIndex));
                            }
                            else
                            {
                                uDim1 = UInt32.Parse(subArrayItem.Substring(0, nIndex));

                                subArrayItem = subArrayItem.Substring(nIndex + 1);

                                if ((nIndex = subArrayItem.IndexOf(']')) == -1)
                                    continue;

                                uDim2 = UInt32.Parse(subArrayItem.Substring(0, nIndex));
                            }
                        }
                    }
                    else
                    {
                        strTypeName = m_strStandardDataTypes[i][2 + j * 2];
                    }

                    // A member whose type name is missing from the table is not written and does
                    // not advance the offset; every standard member type is in the table by now.
                    if (m_TblDataTypes.ContainsKey(strTypeName) == true)
                    {
                        int typeId = (Int32)m_TblDataTypes[strTypeName];

                        BitConverter.GetBytes((ushort)typeId).CopyTo(byFileData, dataTypeOffset + IOI_SUB_ITEM_DATA_TYPE_OFFSET);
                        BitConverter.GetBytes(uDim0).CopyTo(byFileData, dataTypeOffset + IOI_SUB_ITEM_DIM0_OFFSET);
                        BitConverter.GetBytes(uDim1).CopyTo(byFileData, dataTypeOffset + IOI_SUB_ITEM_DIM1_OFFSET);
                        BitConverter.GetBytes(uDim2).CopyTo(byFileData, dataTypeOffset + IOI_SUB_ITEM_DIM2_OFFSET);

                        for (int k = 0; k < chStr.Length; k++)
                            byFileData[dataTypeOffset + IOI_SUB_ITEM_NAME_OFFSET + k] = (byte)chStr[k];

                        dataTypeOffset += IOI_DATA_TYPE_SUB_ITEM_SIZE;
                    }
                }
            }

            // No need of the hashtable now
            m_TblDataTypes = null;

            // Always returns true; with the name table now null, AddDataType, which reads that
            // table, needs an object on which this method has not run.
            return true;
        }
        
        
        // Method to Save the IOI file back to the individual controllers.
        // Parsing IOIEntryList into IOIEntryImage
        // API (Public Access)
        public bool SaveIOIFile(IOIEntry[] IOIEntryList)
        {
            // Uses the type list from Initialize or AddDataType and the model, counter and name
            // from the loaded header, so Initialize must have run; the entries come only from the
            // argument.
            m_IOIEntryCount = IOIEntryList.Length;
            byte[] IOIData;

            // Counts the current list, so types added or redefined through AddDataType are saved.
            UInt16 usDataTypeCount = (UInt16)m_stDataTypeList.Length;
            UInt16 usDataTypeSubItemCount = 0;
            UInt16 usIOIEntryCount = (ushort)m_IOIEntryCount;
            
            // The total of sub-item records across all types sizes the type block; the sum is kept
            // in 16 bits.
            for (int i = 0; i < usDataTypeCount; i++)
                usDataTypeSubItemCount += m_stDataTypeList[i].m_usThisNoOfSubItems;

            UInt16[] usTagNameLength = new UInt16[usIOIEntryCount];
            UInt32 ulTagNameLen = 0;
            for (int i = 0; i < usIOIEntryCount; i++)
            {
                usTagNameLength[i] = (UInt16)(IOIEntryList[i].m_strTagName.Length);
                ulTagNameLen += usTagNameLength[i];
            }

            // Tag names are packed without terminators and the area is padded to a multiple of 4;
            // names of 1, 2 and 3 characters take 6 bytes, padded to 8.
            if ((ulTagNameLen % 4) != 0)
                ulTagNameLen += (4 - (ulTagNameLen % 4));
             

            UInt32 ulIOIEntrySize;
            UInt32 ulIOIDataTypeSize;
            UInt32 ulIOIFileSize;


            ulIOIDataTypeSize =
                (UInt32)((usDataTypeCount * IOI_DATA_TYPE_SIZE) + (usDataTypeSubItemCount * IOI_DATA_TYPE_SUB_ITEM_SIZE));
            
            ulIOIEntrySize = (UInt32)IOI_ENTRY_SIZE * usIOIEntryCount;

            // Header, type block, entries and padded names are laid end to end in the order
            // Initialize and GetIOIEntry read them.
            ulIOIFileSize = IOI_HEADER_SIZE + ulIOIDataTypeSize + ulIOIEntrySize + ulTagNameLen;

            IOIData = new byte[ulIOIFileSize];

            //Begin writing the data
            // 1. First create the Header of the file.
            // 2. Then fill in the data-types.
            // 3. Fill in the IOI Entries.
            //Write the IOI Header
            BitConverter.GetBytes(m_usModel).CopyTo(IOIData, IOI_HEADER_BASE + IOI_HEADER_MODEL_OFFSET);
            BitConverter.GetBytes(m_usCounter).CopyTo(IOIData, IOI_HEADER_BASE + IOI_HEADER_COUNTER_OFFSET);

            // All 32 stored name characters are written back as 2-byte values.
            for (int i = 0; i < m_chIOIFileName.Length; i++)
            {
                UInt16 ch = m_chIOIFileName[i];
                BitConverter.GetBytes(ch).CopyTo(IOIData, IOI_HEADER_BASE + IOI_HEADER_NAME_OFFSET + i * 2);
            }

            // The size field is the total less 72, the span from the entry-count field to the end;
            // a 2044-byte image stores 1972.
            BitConverter.GetBytes(ulIOIFileSize - IOI_HEADER_ENTRY_COUNT_OFFSET).CopyTo(IOIData, IOI_HEADER_SIZE_OFFSET);
            BitConverter.GetBytes(usIOIEntryCount).CopyTo(IOIData, IOI_HEADER_ENTRY_COUNT_OFFSET);
            BitConverter.GetBytes(usDataTypeCount).CopyTo(IOIData, IOI_HEADER_DATA_COUNT_OFFSET);
            BitConverter.GetBytes(ulIOIDataTypeSize).CopyTo(IOIData, IOI_HEADER_DATA_SIZE_OFFSET);

            ///////////////////////Create in Data Types Here
            int nDTOffset = IOI_DATA_TYPE_BASE;
            
            // Records for all types are written first, then the next loop appends every type's
            // sub-items in type order, matching the running offset Initialize uses.
            for (int i = 0; i < usDataTypeCount; i++)
            {            
                usDataTypeSubItemCount = m_stDataTypeList[i].m_usThisNoOfSubItems;
                BitConverter.GetBytes(usDataTypeSubItemCount).CopyTo(IOIData, nDTOffset + IOI_DATA_THIS_SUB_ITEM_COUNT_OFFSET);

                UInt16 usTotalDataTypeSubItemCount = m_stDataTypeList[i].m_usTotalNoOfSubItems;
                BitConverter.GetBytes(usTotalDataTypeSubItemCount).CopyTo(IOIData, nDTOffset + IOI_DATA_TOTAL_SUB_ITEM_COUNT_OFFSET);

                char[] sDataTypeName = m_stDataTypeList[i].m_strName.ToCharArray();
                int count;

                for (count = 0; count < sDataTypeName.Length; count++)
                    IOIData[nDTOffset + IOI_DATA_TYPE_NAME_OFFSET + count] = (byte)sDataTypeName[count];

                nDTOffset += IOI_DATA_TYPE_SIZE;
            }
            
            // Writing the data-types
            for (int i = 0; i < usDataTypeCount; i++)
            {
                char[] chStr;
                UInt32 uDim0;
                UInt32 uDim1;
                UInt32 uDim2;
                UInt16 usDataType;

                uDim0 = 0;
                uDim1 = 0;
                uDim2 = 0;


                usDataTypeSubItemCount = m_stDataTypeList[i].m_usThisNoOfSubItems;

                // Copy all subitems.
                for (int j = 0; j < usDataTypeSubItemCount; j++)
                {
                    chStr = m_stDataTypeList[i].m_stSubItems[j].m_strName.ToCharArray();

                    usDataType = m_stDataTypeList[i].m_stSubItems[j].m_usDataType;
                    uDim0 = m_stDataTypeList[i].m_stSubItems[j].m_ulDimension0;
                    uDim1 = m_stDataTypeList[i].m_stSubItems[j].m_ulDimension1;
                    uDim2 = m_stDataTypeList[i].m_stSubItems[j].m_ulDimension2;


                    BitConverter.GetBytes(usDataType).CopyTo(IOIData, nDTOffset + IOI_SUB_ITEM_DATA_TYPE_OFFSET);
                    BitConverter.GetBytes(uDim0).CopyTo(IOIData, nDTOffset + IOI_SUB_ITEM_DIM0_OFFSET);
                    BitConverter.GetBytes(uDim1).CopyTo(IOIData, nDTOffset + IOI_SUB_ITEM_DIM1_OFFSET);
                    BitConverter.GetBytes(uDim2).CopyTo(IOIData, nDTOffset + IOI_SUB_ITEM_DIM2_OFFSET);

                    for (int k = 0; k < chStr.Length; k++)
                        IOIData[nDTOffset + IOI_SUB_ITEM_NAME_OFFSET + k] = (byte)chStr[k];

                    nDTOffset += IOI_DATA_TYPE_SUB_ITEM_SIZE;
                }
            }

            // nDTOffset now equals 80 plus the type-block size, where Initialize places the entry
            // base; tag names begin right after the last 24-byte entry.
            int tagNameOffset = nDTOffset + m_IOIEntryCount * IOI_ENTRY_SIZE;
            UInt32 uByte = 0;

            // Writing the IOI Entries
            UInt16 usIONumber = 0;
            for (int i = 0; i < m_IOIEntryCount; i++)
            {
                // Rows marked 65535 keep the marker; every other row gets the next number from 0
                // in list order, whatever code it carried, so three plain rows around one marked
                // row become 0, 1 and 2.
                if (IOIEntryList[i].m_usDeviceCode == IOI_ENTRY_MAX)                
                    BitConverter.GetBytes(IOIEntryList[i].m_usDeviceCode).CopyTo(IOIData, nDTOffset + IOI_ENTRY_DEVICE_CODE_OFFSET);
                else
                {
                    BitConverter.GetBytes(usIONumber++).CopyTo(IOIData, nDTOffset + IOI_ENTRY_DEVICE_CODE_OFFSET);
                }

                BitConverter.GetBytes(IOIEntryList[i].m_usLayer).CopyTo(IOIData, nDTOffset + IOI_ENTRY_LAYER_OFFSET);
                BitConverter.GetBytes(IOIEntryList[i].m_usDataType).CopyTo(IOIData, nDTOffset + IOI_ENTRY_DATA_TYPE_OFFSET);
                BitConverter.GetBytes(IOIEntryList[i].m_ulDimension0).CopyTo(IOIData, nDTOffset + IOI_ENTRY_DIM0_OFFSET);
                BitConverter.GetBytes(IOIEntryList[i].m_ulDimension1).CopyTo(IOIData, nDTOffset + IOI_ENTRY_DIM1_OFFSET);
                BitConverter.GetBytes(IOIEntryList[i].m_ulDimension2).CopyTo(IOIData, nDTOffset + IOI_ENTRY_DIM2_OFFSET);
                
                BitConverter.GetBytes(usTagNameLength[i]).CopyTo(IOIData, nDTOffset + IOI_ENTRY_TAG_LENGTH_OFFSET);
                // The tag pointer is the byte offset into the tag-name area, so names of lengths 3
                // and 5 get pointers 0 and 3.
                BitConverter.GetBytes(uByte).CopyTo(IOIData, nDTOffset + IOI_ENTRY_TAG_POINTER_OFFSET);

                char[] tagName = IOIEntryList[i].m_strTagName.ToCharArray();
                for (int k = 0; k < tagName.Length; k++)
                {
                    // Each character is cut to its low byte.
                    IOIData[tagNameOffset++] = (byte)tagName[k];
                    uByte++;
                }

                nDTOffset += IOI_ENTRY_SIZE;
            }
            
            // Package
            UInt64 ulIOIDataFileSize = (UInt64)IOIData.Length;

            // The image goes back to the device through the API while m_IOIData keeps the
            // previously loaded bytes; the method always returns true.
            m_api.SetExtFileData(m_usModel, ref ulIOIDataFileSize, IOIData);            
            return true;
        }
        
        
        // Method to Add a new data-type to the list and IOIData-byte array.
        // Called when a user adds a new data-type
        // API (Public Access)
        public bool AddDataType(string[] strDataType, out bool bDataTypeModified, out int NewDataTypeIndex)
        {
            // strDataType holds the type name followed by member-name and type-string pairs, so
            // one member needs three strings and a trailing unpaired string is ignored; a new type
            // takes the next index, m_DataTypeCount.
            bDataTypeModified = false;
            NewDataTypeIndex = m_DataTypeCount;
            int DataTypeCount = m_DataTypeCount + 1;

            if (strDataType.Length < 3)
            {
                MessageBox.Show(m_rmString.GetString("IOI_MSG_STRUCTURE_FORMAT"), m_rmString.GetString("IOI_TITLE_STRUCTURE_ERROR"));
                return false;
            }            

            // For an existing name the user chooses: Yes redefines that type in place at its old
            // index and sets bDataTypeModified, No cancels.
            if (m_TblDataTypes.ContainsKey(strDataType[0]))
            {
                DialogResult result = MessageBox.Show(m_rmString.GetString("IOI_MSG_STRUCTURE_EXISTS"), m_rmString.GetString("IOI_TITLE_STRUCTURE_WARNING"), 
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                        

                if (result == DialogResult.Yes)
                {
                    NewDataTypeIndex = (Int32)m_TblDataTypes[strDataType[0]];
                    DataTypeCount = m_DataTypeCount;
                    bDataTypeModified = true;
                }
                else
                    return false;
            }

            int nSubItems = (strDataType.Length - 1) / 2;
            int totalSubItems = nSubItems;

            // Copy the current data-type list and create a new one.
            IOIDataType[] updatedDataTypeList = new IOIDataType[DataTypeCount];
            // Work is done on a copy, and the table, list and count are replaced only at the end,
            // so any error return leaves the current types unchanged.
            m_stDataTypeList.CopyTo(updatedDataTypeList, 0);

            updatedDataTypeList[NewDataTypeIndex].m_strName = strDataType[0];
            updatedDataTypeList[NewDataTypeIndex].m_stSubItems = new IOISubItem[nSubItems];

            uint dim0;
            uint dim1;
            uint dim2;
            // Filling Data-Type-Structure with data.
            for (int i = 0; i < nSubItems; i++)
            {
                string name = strDataType[i * 2 + 2];

                // Verify if the name entered has characters other than letter or digits.
                char[] letters = strDataType[i*2 + 1].ToCharArray();
                // Member names may hold only letters, digits and underscores.
                foreach (char ch in letters)
                {
                    if (ch != '_' && !Char.IsLetterOrDigit(ch))
                    {
                        MessageBox.Show(m_rmString.GetString("IOI_MSG_STRUCTURE_NAME"), m_rmString.GetString("IOI_TITLE_STRUCTURE_ERROR"));
                        return false;
                    }
                }


                try
                {
                    // A type string such as REAL[2,3] yields REAL with dimensions 2 and 3; a
                    // non-numeric dimension throws and is reported as a format error.
                    name = SplitDataType(name, out dim0, out dim1, out dim2);                           
                }
                catch (Exception)
                {
                    MessageBox.Show(m_rmString.GetString("IOI_MSG_STRUCTURE_FORMAT"), m_rmString.GetString("IOI_TITLE_STRUCTURE_ERROR"));
                    return false;
                }
                // Member types must already be known. A type being redefined may not contain
                // itself, directly or through another type.
                if (m_TblDataTypes.ContainsKey(name) == false ||
                    (Int32)m_TblDataTypes[name] == NewDataTypeIndex || CountDataType((Int32)m_TblDataTypes[name], NewDataTypeIndex) != 0)
                {
                    MessageBox.Show(m_rmString.GetString("IOI_MSG_STRUCTURE_DATA_TYPE"), m_rmString.GetString("IOI_TITLE_STRUCTURE_ERROR"));
                    return false;
                }

                updatedDataTypeList[NewDataTypeIndex].m_stSubItems[i].m_usDataType = (UInt16)((Int32)m_TblDataTypes[name]);
                updatedDataTypeList[NewDataTypeIndex].m_stSubItems[i].m_strName = strDataType[i * 2 + 1];               
                updatedDataTypeList[NewDataTypeIndex].m_stSubItems[i].m_ulDimension0 = dim0;
                updatedDataTypeList[NewDataTypeIndex].m_stSubItems[i].m_ulDimension1 = dim1;
                updatedDataTypeList[NewDataTypeIndex].m_stSubItems[i].m_ulDimension2 = dim2;

                // Every member adds its type's total, so members of types DINT and TIMER give 2 +
                // 0 + 9 = 11 rows.
                totalSubItems += m_stDataTypeList[(Int32)m_TblDataTypes[name]].m_usTotalNoOfSubItems;
            }

            updatedDataTypeList[NewDataTypeIndex].m_usTotalNoOfSubItems = (UInt16)totalSubItems;
            updatedDataTypeList[NewDataTypeIndex].m_usThisNoOfSubItems = (UInt16)nSubItems;

            // Every type that holds a redefined type, at any depth, changes its total by the
            // change of that type's total for each time it holds it.
            for (int i = 0; bDataTypeModified && i < DataTypeCount; i++)
            {
                // Only runs on a redefinition; counts come from the old list, whose other types
                // are unchanged, so if the redefined type grows from 9 to 11 rows a type holding
                // it twice grows by 4.
                if (i != NewDataTypeIndex)
                    updatedDataTypeList[i].m_usTotalNoOfSubItems = (UInt16)(updatedDataTypeList[i].m_usTotalNoOfSubItems +
                        CountDataType(i, NewDataTypeIndex) * (totalSubItems - m_stDataTypeList[NewDataTypeIndex].m_usTotalNoOfSubItems));
            }

            // Replace the current one.
            m_TblDataTypes[strDataType[0]] = NewDataTypeIndex;
            m_stDataTypeList = updatedDataTypeList;
            m_DataTypeCount = DataTypeCount;

            return true;
        }


        /// <summary>
        /// How many times the type at target is a member inside the type at index, at any depth.
        /// </summary>
        private int CountDataType(int index, int target)
        {
            // Counting stops at each occurrence of the target instead of descending into it; the
            // recursion has no visited set, so it depends on the types having no cycles, which
            // Initialize checks and AddDataType keeps. A type holding the target once and another
            // type that holds it twice gives 3.
            int count = 0;
            foreach (IOISubItem subItem in m_stDataTypeList[index].m_stSubItems)
                count += subItem.m_usDataType == target ? 1 : CountDataType(subItem.m_usDataType, target);
            return count;
        }


        /// <summary>
        /// This strips an array suffix and returns the bare type name, with up to three dimensions.
        /// Missing dimensions stay 0, and a suffix without ']' keeps the dimensions parsed so far.
        /// Non-numeric dimensions throw, and AddDataType reports them as a format error.
        /// </summary>
        private string SplitDataType(string strDataType, out UInt32 ulDim0, out UInt32 ulDim1, out UInt32 ulDim2)
        {
            ulDim0 = 0;
            ulDim1 = 0;
            ulDim2 = 0;

            string name = strDataType;

            int nIndex;
            // Worked cases: INT[1,2,3] gives 1, 2, 3; INT[2,3 returns with only 2 set since no ']'
            // follows; INT[1,2,3,4] throws because "3,4" is parsed as one number; text after ']'
            // is ignored.
            if ((nIndex = strDataType.IndexOf('[')) != -1)
            {
                name = strDataType.Substring(0, nIndex);
                string dim = strDataType.Substring(nIndex + 1);
                if ((nIndex = dim.IndexOf(',')) == -1)
                {
                    if ((nIndex = dim.IndexOf(']')) == -1)
                        return name;

                    ulDim0 = UInt32.Parse(dim.Substring(0, nIndex));

                }
                else
                {
                    ulDim0 = UInt32.Parse(dim.Substring(0, nIndex));

                    dim = dim.Substring(nIndex + 1);

                    if ((nIndex = dim.IndexOf(',')) == -1)
                    {
                        if ((nIndex = dim.IndexOf(']')) == -1)
                            return name;

                        ulDim1 = UInt32.Parse(dim.Substring(0, nIndex));
                    }
                    else
                    {
                        ulDim1 = UInt32.Parse(dim.Substring(0, nIndex));

                        dim = dim.Substring(nIndex + 1);

                        if ((nIndex = dim.IndexOf(']')) == -1)
                            return name;

                        ulDim2 = UInt32.Parse(dim.Substring(0, nIndex));
                    }
                }
            }
            return name;
        }


        // Method to return a collection of IOIEntries for the sub-items to be displayed in list of tags
        // Called when user wants to expand a instance of a datatype.
        // API (Public Access)
        public IOIEntry[] GetSubItemEntryList(IOIEntry stIOIEntry)
        {
            // A type index beyond the list gives an empty array.
            if (stIOIEntry.m_usDataType >= m_stDataTypeList.Length)
                return new IOIEntry[0];

            // Get the entry for DataType.
            UInt32 totalSubItemCount = m_stDataTypeList[stIOIEntry.m_usDataType].m_usTotalNoOfSubItems;
            // The array is sized by the type's total, which the load check and AddDataType keep at
            // least as large as the rows written below; for TIMER it is 9.
            IOIEntry[] stIOIEntryList = new IOIEntry[totalSubItemCount];

            int i;
            int k = 0;
            // Rows are emitted depth first: each member gets one row one layer deeper than
            // stIOIEntry, followed at once by all rows of its own members when it has any.
            for (i = 0; i < m_stDataTypeList[stIOIEntry.m_usDataType].m_usThisNoOfSubItems; i++)
            {
                stIOIEntryList[k].m_strTagName = m_stDataTypeList[stIOIEntry.m_usDataType].m_stSubItems[i].m_strName;
                stIOIEntryList[k].m_ulDimension0 = m_stDataTypeList[stIOIEntry.m_usDataType].m_stSubItems[i].m_ulDimension0;
                stIOIEntryList[k].m_ulDimension1 = m_stDataTypeList[stIOIEntry.m_usDataType].m_stSubItems[i].m_ulDimension1;
                stIOIEntryList[k].m_ulDimension2 = m_stDataTypeList[stIOIEntry.m_usDataType].m_stSubItems[i].m_ulDimension2;
                stIOIEntryList[k].m_usDataType = m_stDataTypeList[stIOIEntry.m_usDataType].m_stSubItems[i].m_usDataType;
                stIOIEntryList[k].m_usLayer = (ushort)(stIOIEntry.m_usLayer + 1);

                // A member that has members is marked with device code 65535 before recursing,
                // which SaveIOIFile preserves; a leaf gets 0, which SaveIOIFile replaces with a
                // running number.
                if (m_stDataTypeList[stIOIEntryList[k].m_usDataType].m_usThisNoOfSubItems != 0)
                {
                    stIOIEntryList[k].m_usDeviceCode = IOI_ENTRY_MAX;
                    IOIEntry[] subTagNameList = GetSubItemEntryList(stIOIEntryList[k]);
                    // k moves past the member's own row so its child rows are copied in right
                    // after it.
                    k++;
                    subTagNameList.CopyTo(stIOIEntryList, k);
                    k += subTagNameList.Length;
                }
                else
                {
                    stIOIEntryList[k].m_usDeviceCode = 0;
                    k++;
                }

            }
            return stIOIEntryList;
        }
    }
}
