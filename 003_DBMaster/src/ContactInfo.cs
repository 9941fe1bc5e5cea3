/*
 * Gives access to the contact tables. It has queries for the base table, for an export adapter and
 * for a list view, plus inserts, updates and deletes. New contacts need a caller-supplied ID,
 * which GetAutoID computes as the table maximum plus one, with a floor of 100000. Insert and
 * Update store a native value of 0 as null. Writes hide any exception behind a return value of 0.
 * The two use-count lookups instead rethrow, so their callers must handle failures themselves.
 */
using System;
using DBMaster.DsContactTableAdapters;
using System.Data;
using DBMasterModel;

namespace DBMaster
{
    public class ContactInfo
    {
        private ContactTableAdapter contactAd;
        private ContactExcelTableAdapter contactExcelAd;
        private vContactInfoTableAdapter contactlistAd;

        public ContactInfo()
        { 
            contactAd = new ContactTableAdapter();
            contactExcelAd = new ContactExcelTableAdapter();
            contactlistAd = new vContactInfoTableAdapter();
        }

        /// <summary>
        /// Loads every contact and returns max(ContactID)+1, never below 100000. For example, a
        /// maximum of 100041 gives 100042, a maximum of 500 gives 100000, and an empty table also
        /// gives 100000.
        /// </summary>
        public int   GetAutoID()
        {
            DataTable resDT = contactAd.GetData();
            int intRtn = 100000;
            if (resDT.Rows.Count == 0)
            {
                return intRtn;
            }

            // The aggregate runs on the in-memory table that GetData just filled, so the whole
            // table is read each time an ID is needed.
            int intMax = Convert.ToInt32(resDT.Compute("Max([ContactID])", ""));
            if (intMax >= intRtn)
            {
                return intMax+1;
            }
            return intRtn;
        }

        //返回联系人信息
        public DataTable SelectData()
        {
            DataTable resDT = contactAd.GetData();
            return resDT;

        }

        public DataTable SelectData(int intContactID)
        {
            DataTable resDT = contactAd.GetDataByID(intContactID);
            return resDT;

        }

        /// <summary>
        /// Filters by surname and contact type; the matching rules live in the adapter's
        /// GetDataByName query.
        /// </summary>
        public DataTable SelectData(string strSurName, int intConType)
        {
            DataTable resDT = contactAd.GetDataByName(strSurName, intConType);
            return resDT;

        }

        /// <summary>
        /// Passes six of the query model's fields; SelectByQuery further down also passes
        /// department, title and address.
        /// </summary>
        public DataTable SelectData(ContactQueryModel qm)
        {
            DataTable resDT = contactAd.GetDataByWebQuery(qm.strSurName, qm.strSex,
                qm.intContactType, qm.strCompany, qm.strEmpName, qm.strDepartmemt);
            return resDT;

        }
        /// <summary>
        /// SelectCustomer and SelectSupply take the same three arguments and differ only in the
        /// adapter query they call.
        /// </summary>
        public DataTable SelectCustomer(string strSurName, string strEmpName, string strDepartment)
        {
            DataTable resDT = contactAd.GetDataByCustom(strSurName, strEmpName, strDepartment);
            return resDT;

        }

        public DataTable SelectSupply(string strSurName, string strEmpName, string strDepartment)
        {
            DataTable resDT = contactAd.GetDataBySupply(strSurName, strEmpName, strDepartment);
            return resDT;

        }

        public DataTable SelectByQuery(ContactQueryModel qm)
        {
            DataTable resDT = contactAd.GetDataByQuery(qm.strSurName, qm.strSex, qm.intContactType, qm.strCompany,
                qm.strConDepartment, qm.strTitle, qm.strAddress, qm.strEmpName, qm.strDepartmemt);
            return resDT;

        }

        /// <summary>
        /// Uses the separate export adapter; its argument order puts the contact type last, unlike
        /// the other query methods.
        /// </summary>
        public DataTable SelectByExcel(ContactQueryModel qm)
        {
            DataTable resDT = contactExcelAd.GetData(qm.strSurName, qm.strSex, qm.strCompany, qm.strEmpName
                , qm.strDepartmemt, qm.intContactType);
            return resDT;
        }

        //返回联系人列表
        public DataTable SelectList()
        {
            DataTable resDT = contactlistAd.GetData();
            return resDT;

        }

        /// <summary>
        /// The model's intContactID is written as the key, so it must be set beforehand, for
        /// example from GetAutoID.
        /// </summary>
        public int InsertData(ContactEditModel em)
        {
            try
            {
                int intRtn;
                // A native value of 0 means none, so the column gets null; any other value is
                // stored as it is.
                if (em.intNative != 0)
                {
                    intRtn = contactAd.Insert(em.intContactID, em.strConName, em.strSex, em.intConType, em.strCompany
                            , em.intNative, em.strProveID, em.strConDepartment, em.strTitle,
                            em.strPhone, em.strTel, em.strHomeTel, em.strQQcode, em.strEmail,
                            em.strAddress, em.strRemarks, em.strEmpName, em.strDepartment);
                }
                else
                {
                    intRtn = contactAd.Insert(em.intContactID, em.strConName, em.strSex, em.intConType, em.strCompany
                            , null, em.strProveID, em.strConDepartment, em.strTitle,
                            em.strPhone, em.strTel, em.strHomeTel, em.strQQcode, em.strEmail,
                            em.strAddress, em.strRemarks, em.strEmpName, em.strDepartment);
                }

                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Same 0-to-null rule for the native value as in InsertData; the contact ID is the last
        /// argument because it is the key.
        /// </summary>
        public int UpdateData(ContactEditModel em)
        {
            try
            {
                int intRtn;
                if (em.intNative != 0)
                {
                    intRtn = contactAd.Update(em.strConName, em.strSex, em.intConType, em.strCompany
                            , em.intNative, em.strProveID, em.strConDepartment, em.strTitle,
                            em.strPhone, em.strTel, em.strHomeTel, em.strQQcode, em.strEmail,
                            em.strAddress, em.strRemarks, em.strEmpName, em.strDepartment, em.intContactID);
                }
                else
                {
                    intRtn = contactAd.Update(em.strConName, em.strSex, em.intConType, em.strCompany
                            , null, em.strProveID, em.strConDepartment, em.strTitle,
                            em.strPhone, em.strTel, em.strHomeTel, em.strQQcode, em.strEmail,
                            em.strAddress, em.strRemarks, em.strEmpName, em.strDepartment, em.intContactID);
                
                }
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Only em.intContactID is used, and any exception, such as a referencing row blocking the
        /// delete, returns 0.
        /// </summary>
        public int DetleteData(ContactEditModel em)
        {
            try
            {
                int intRtn = contactAd.Delete(em.intContactID);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        //得到联系地址被使用数量
        public int GetAddressUseCount(int intAddID)
        {
            try
            {
                // Unlike most methods here, errors are not turned into 0: a null result makes
                // Value throw, and the catch rethrows it.
                int intRtn = contactAd.GetAddressUseCount(intAddID).Value;
                return intRtn;
            }
            catch (Exception)
            {
                throw;
            }
        }

        //得到联系公司被使用数量
        public int GetCompanyUseCount(string strCompany)
        {
            try
            {
                // Same as GetAddressUseCount: a null count or a database error reaches the caller
                // as an exception.
                int intRtn = contactAd.GetCompanyUseCount(strCompany).Value;
                return intRtn;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
