/*
 * Keeps the contact type lookup table. It lists all types and inserts, renames or deletes one by a
 * caller-chosen integer ID. Each write returns the affected-row count, with 0 after any exception.
 */
using System;
using DBMaster.DsContactTableAdapters;
using System.Data;

namespace DBMaster
{
    //合同客户来往类型
    public class ContactTypeInfo
    {
        private ContactTypeTableAdapter contactTypeAd;

        public ContactTypeInfo()
        { 
            contactTypeAd = new ContactTypeTableAdapter();
        }

        public DataTable SelectData()
        {
            DataTable resDT = contactTypeAd.GetData();
            return resDT;

        }

        /// <summary>
        /// No check for an existing ID happens here; a duplicate key error is caught and reported
        /// as 0.
        /// </summary>
        public int InsertData(int intConTypeID, string strTypeName)
        {
            try
            {
                int intRtn = contactTypeAd.Insert(intConTypeID, strTypeName);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// The new type name comes first and the ID last, because the ID is the key of the update.
        /// </summary>
        public int UpdateData(string strTypeName, int intConTypeID)
        {
            try
            {
                int intRtn = contactTypeAd.Update(strTypeName, intConTypeID);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Returns 0 if the ID is not found or the delete fails, for example because contacts still
        /// use the type.
        /// </summary>
        public int DetleteData(int intConTypeID)
        {
            try
            {
                int intRtn = contactTypeAd.Delete(intConTypeID);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }
    }
}
