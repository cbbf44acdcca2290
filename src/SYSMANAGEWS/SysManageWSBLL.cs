/*
 * Static helpers for a system-management screen. Each method builds SQL as text, runs it through
 * DALUse, and reports the outcome as a bool, a DataRow or a code. Every text value goes through
 * SqlValue before it is placed inside single quotes. UpdatePatientID and UpdateFileIndex move a
 * patient's data from an old id and visit to a new one. The other methods keep dictionary tables
 * up to date: applications, first-page items, users and their departments, EMR dictionary details,
 * catalogs, error codes and catalog read/write rights. The methods share no state, and each call
 * stands on its own.
 */
using System;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// Holds only static methods, so it has no instance state; every method opens its own DALUse
    /// calls.
    /// </summary>
    class SysManageWSBll
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil. A null input returns null, which string concatenation treats as empty,
        /// giving ''.
        /// </summary>
        private static string SqlValue(string strValue)
        {
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        /// <summary>
        /// 病人主卡查询返回病人基本信息
        /// </summary>
        public static System.Data.DataRow GetPatentId(string strPID)
        {
            // Returns one visit row of the patient, with master-index details added; it stays null
            // when the id is empty or the query fails.
            System.Data.DataRow dr = null;
            string strSql = string.Empty;
            // The empty check comes first, but null also passes it, so the null check is what
            // keeps Trim from being called on null.
            if ( strPID !="" && strPID != null )
            {
                // Reads pat_visit rows for the patient and pulls name, sex, birth date and contact
                // fields from PAT_MASTER_INDEX through correlated subqueries. age2 is an empty
                // placeholder filled in below, age1 carries the admission time and age carries the
                // birth date.
                strSql = "select patient_id,visit_id,";
                strSql += "(select name from PAT_MASTER_INDEX where patient_id=a.patient_id) as name ";
                strSql += ",(select sex from PAT_MASTER_INDEX where patient_id=a.patient_id) as sex ,";
                strSql += " '' as age2 ,";
                strSql += "  admission_date_time as age1 ,";
                strSql += "  (select DATE_OF_BIRTH from PAT_MASTER_INDEX where patient_id=a.patient_id) as age ";
                strSql += ", (select BIRTH_PLACE from PAT_MASTER_INDEX where patient_id=a.patient_id) as BIRTH_PLACE ";
                strSql += " ,(select MAILING_ADDRESS from PAT_MASTER_INDEX where patient_id=a.patient_id) as MAILING_ADDRESS ";
                strSql += " ,(select NEXT_OF_KIN from PAT_MASTER_INDEX where patient_id=a.patient_id) as NEXT_OF_KIN  ";
                strSql += " ,(select RELATIONSHIP from PAT_MASTER_INDEX where patient_id=a.patient_id) as RELATIONSHIP ";
                strSql += " ,(select NEXT_OF_KIN_ADDR from PAT_MASTER_INDEX where patient_id=a.patient_id) as NEXT_OF_KIN_ADDR ";
                strSql = strSql + "  from pat_visit a where patient_id='" + SqlValue(strPID.Trim()) + "'";
                     
                try
                {
                    // Only the first returned row is used. With no rows, Rows[0] throws before the
                    // assignment, so dr stays null.
                    dr = DALUse.Query(strSql).Tables[0].Rows[0];
                    dr.BeginEdit();
                    // Age is worked out as of admission, from admission time and birth date. Both
                    // are turned back into text and reparsed, so a missing date gives empty text,
                    // Parse throws, and the row is returned with age2 still empty.
                    dr["age2"] = EmrSysPubFunction.GetAge(System.DateTime.Parse(dr["age1"].ToString()), System.DateTime.Parse(dr["age"].ToString()));
                    dr.EndEdit();
                }
                catch(Exception ex)
                {
                    // Any failure ends up here, and the caller gets either null or the row as far
                    // as it was filled.
                    ex.Message.ToString();
                }
            }

            return dr;
        }

        /// <summary>
        /// 更改PAT_VISIT  patient_id
        /// </summary>
        public static bool UpdatePatientID(string strUid, string strOid, string strVid, string strVidy)
        {
            // strUid and strVid are the new patient id and visit id; strOid and strVidy are the
            // old ones that select the existing rows.
            string strSql = string.Empty;
            bool bResult = false;
            bool bError = false;

            DataTable dtID = new DataTable();

            // patient_id_ref drives the merge. Each row names a table, its patient-id column, an
            // optional related column and an operation, so tables are handled in whatever order
            // this query returns them.
            dtID = DALUse.Query(" select table_name,column_name,related_column_name,oper_type,serial_no from patient_id_ref ").Tables[0];
            foreach (DataRow dr in dtID.Rows)
            {
                switch (dr["oper_type"].ToString())
	            {
                        //删除
		            case "D":
                        // D removes every row of the old patient from that table, across all
                        // visits.
                        strSql = "DELETE  FROM " + dr["table_name"].ToString() + " WHERE ";
                        strSql = strSql + " " + dr["column_name"].ToString() + "  ='" + SqlValue(strOid.Trim()) + "'";
                            break;
                       // 修改
                    case "U":
                        // U rewrites the old id to the new one in every row of the table, whatever
                        // the visit.
                        strSql = "UPDATE " + dr["table_name"].ToString();
                        strSql = strSql + " SET " + dr["column_name"].ToString() + "  = '" + SqlValue(strUid.Trim()) + "'  WHERE  ";
                        strSql = strSql + " " + dr["column_name"].ToString() + "  = '" + SqlValue(strOid.Trim()) + "'";
                            break;
                    case "M":
                        // M moves one visit. For example, old P1 visit 2 going to new P9 visit 5
                        // sets column=P9 and related=5 where column=P1 and related=2.
                        strSql = "UPDATE " + dr["table_name"].ToString() + " SET  " + dr["column_name"].ToString() + " = " ;
                        strSql = strSql + "'" + SqlValue(strUid.Trim()) + "'," + dr["related_column_name"].ToString() + " = '" + SqlValue(strVid.Trim()) + "' ";
                        strSql = strSql + "  WHERE " + dr["column_name"].ToString() + " = '" + SqlValue(strOid.Trim()) + "' AND ";
                        strSql = strSql + " " + dr["related_column_name"].ToString() + " = '" + SqlValue(strVidy.Trim()) + "'";
                        break;
	                default:
                            break;
            	}
                
                try
                {
                    // bResult turns true once any single statement changes at least one row. A
                    // statement that matches nothing is not treated as a failure.
                    if (DALUse.ExecuteSql(strSql) > 0)
                    {
                        bResult = true;
                    }
                      
                }catch(Exception ex)
                {
                    ex.Message.ToString();
                    // An error is recorded, but the loop still goes on through the remaining
                    // tables.
                    bError = true;
                }

            }
            // A statement that failed makes the whole change count as failed.
            return bResult && !bError;
        }

        /// <summary>
        /// 更改病案文件 
        /// </summary>
        public static bool UpdateFileIndex(string strUid, string strOid, string strVid, string strVidy)
        {
            // Renumbers the old visit's medical-record files so they follow the files already held
            // by the new patient and visit.
            int intFno = 0;
            bool bResult = false;
            DataTable dtFile = new DataTable();
            string strSql = string.Empty;
            // Only empty strings are rejected here; the visit ids are not checked.
            if (strUid != "" && strOid != "")
            {
                try
                {

                    // Takes the highest file_no already held by the new patient and visit, so the
                    // moved files are numbered after it.
                    strSql = "select max(file_no) from mr_file_index where patient_id='" + SqlValue(strUid.Trim()) + "' and visit_id='" + SqlValue(strVid.Trim()) + "' ";
                    // ?? turns a null result into 0, so the null check below always passes.
                    object obj = DALUse.GetSingle(strSql) ?? 0;
                    if (obj != null)
                    {
                        // Only text that starts with a digit is parsed; anything else leaves
                        // intFno at 0, and the numbering then starts at 1.
                        if (Char.IsDigit(obj.ToString(), 0))
                            intFno = int.Parse(obj.ToString());
                        if (intFno >= 0)
                        {
                            // Lists every file of the old patient and visit. Each one is moved and
                            // renumbered in the order the query returns them.
                            strSql = "SELECT PATIENT_ID,VISIT_ID,FILE_NO,FILE_NAME,TOPIC FROM MR_FILE_INDEX ";
                            strSql = strSql + "  WHERE PATIENT_ID = '" + SqlValue(strOid.Trim()) + "' AND ";
                            strSql = strSql + " VISIT_ID = '" + SqlValue(strVidy.Trim()) + "'";
                            dtFile = DALUse.Query(strSql).Tables[0];
                            if (dtFile.Rows.Count > 0)
                            {
                                foreach (DataRow drFile in dtFile.Rows)
                                {
                                    string strFname = string.Empty;
                                    // For example, if the new visit already holds files 1 to 3,
                                    // the old visit's files become 4, 5 and so on.
                                    intFno = intFno + 1;
                                 
                                    // strVid must be numeric text, or Convert.ToInt32 throws.
                                    // GetFileName builds the name from the new visit and file
                                    // numbers.
                                    strFname = GetFileName(Convert.ToInt32(strVid.Trim()), intFno);
                                    strSql = "UPDATE MR_FILE_INDEX SET  PATIENT_ID = ";
                                    strSql = strSql + "'" + SqlValue(strUid.Trim()) + "',VISIT_ID = '" + SqlValue(strVid.Trim()) + "', ";
                                    strSql = strSql + " FILE_NO='" + intFno + "',FILE_NAME='" + SqlValue(strFname.Trim()) + "'";
                                    strSql = strSql + "  WHERE PATIENT_ID = '" + SqlValue(strOid.Trim()) + "' AND ";
                                    // Column 2 is the old FILE_NO, so each update touches only the
                                    // row being renumbered in this pass.
                                    strSql = strSql + " VISIT_ID = '" + SqlValue(strVidy.Trim()) + "' AND FILE_NO= '" + SqlValue(drFile[2].ToString()) + "'";
                                    if (DALUse.ExecuteSql(strSql) > 0)
                                    {
                                        bResult = true;
                                    }
                                }
                            }
                        }
                    }
                    
                }finally
                {
                    // finally only disposes the table; there is no catch, so database errors reach
                    // the caller.
                    dtFile.Dispose();
                }
            }
            return bResult;
        }

        /// <summary>
        /// Returns an empty name when either number is 0; otherwise genMrFileName builds it from
        /// the two numbers.
        /// </summary>
        private static string GetFileName(int intVid,int intFno)
        {
            string strFileName = string.Empty;
            if (intVid!= 0 && intFno != 0)
            {
                strFileName =EmrSysPubFunction.genMrFileName(intVid, intFno); 
            }
            return strFileName;
        }
        /// <summary>
        /// 更改应用表
        /// </summary>
        public static bool UpdateAppTion(string strEmr, string strEmrName, string strHis, string strHisName, string strShow, string strImg ,string strVisib,string strEmry)
        {
            // Rewrites one applications row. The first seven arguments are the new values, and
            // strEmry is the current key that selects the row, so the key itself can be renamed.
            bool bResult = false;
            string strSql = string.Empty;

            // Only the new key is checked for emptiness; a null in any argument throws at Trim and
            // is caught below.
            if (strEmr != "")
            {
                try{
                    strSql = "update applications set application='" + SqlValue(strEmr.Trim()) + "'";
                    strSql=strSql+ ",description='" + SqlValue(strEmrName.Trim()) + "',his_app='" + SqlValue(strHis.Trim()) + "'," ;
                    strSql = strSql + " his_desc='" + SqlValue(strHisName.Trim()) + "',show_order='" + SqlValue(strShow.Trim()) + "', ";
                    strSql = strSql + " image_index='" + SqlValue(strImg.Trim()) +"',";
                    strSql = strSql + " visibled='" + SqlValue(strVisib.Trim()) + "' where application='" + SqlValue(strEmry.Trim()) + "' ";

                 
                    if (DALUse.ExecuteSql(strSql) > 0)
                    {
                        bResult = true;
                    }
                }catch(Exception ex)
                {
                    // Any error only means the method returns false.
                    ex.GetType();
                }
            }

            return bResult;
        }

        /// <summary>
        /// 删除应用表
        /// </summary>
        public static bool DeleteAppTion(string strEmr)
        {
            bool bResult = false;
            string strSql = string.Empty;
            // Removes every applications row with this key and returns true if at least one was
            // deleted.
            if (strEmr != null && strEmr != "")
            {
                try
                {
                    strSql = "delete applications where application='" + SqlValue(strEmr.Trim()) + "'";

                    if (DALUse.ExecuteSql(strSql) > 0)
                    {
                        bResult = true;
                    }
                }catch(Exception ex)
                {
                    ex.GetType();
                }
            }

            return bResult;
        }
        /// <summary>
        /// 插入应用表
        /// </summary>
        public static bool InsertAppTion(string strEmr, string strEmrName, string strHis, string strHisName, string strShow, string strImg ,string strFile,string strModel,string strAssembly,string strVisib)
        {
            bool bResult = false;
            string strSql = string.Empty;
            if (strEmr != ""&& strEmrName != "")
            {
                try
                {
                    // The insert runs only when no row has this key yet, so a duplicate key
                    // returns false and writes nothing.
                    strSql = " select count(application) from applications where application='"+SqlValue(strEmr.Trim())+"'";

                    if (DALUse.GetCount(strSql) <= 0)
                    {
                        strSql = "insert into applications (application,description,his_app,his_desc,show_order,image_index,";
                        strSql = strSql + "dll_file,dll_model,dll_assembly,visibled )  values ('";
                        strSql = strSql + SqlValue(strEmr.Trim()) + "','" + SqlValue(strEmrName.Trim()) + "'," ;
                        strSql = strSql + "'" + SqlValue(strHis.Trim()) + "','" + SqlValue(strHisName.Trim()) + "','" + SqlValue(strShow.Trim()) + "','" + SqlValue(strImg.Trim()) + "',";
                        strSql = strSql + " '" + SqlValue(strFile.Trim()) + "','" + SqlValue(strModel.Trim()) + "','" + SqlValue(strAssembly.Trim()) + "','"+SqlValue(strVisib.Trim())+"')";

                        if (DALUse.ExecuteSql(strSql) > 0)
                        {
                            bResult = true;
                        }
                    }
                }catch(Exception ex)
                {
                    ex.GetType();
                }
            }

            return bResult;
        }

        /// <summary>
        /// 总入
        /// </summary>
        public static bool FirstInsert(string strName, string strValue, string strItem, string strDefault, string strShow)
        {
            bool bResult = false;
            string strSql = string.Empty;
            try
            {
                // Field name, value and text must all be non-empty; default flag and show order
                // may be empty.
                if ((strName != "" && strValue != "") && (strItem != ""))
                {
                    // The duplicate check matches field, value and text together, so the same
                    // value with a different text still counts as new.
                    strSql = "select count(*) from emr_first_page_item_dict where ";
                    strSql = strSql + " field_name='" + SqlValue(strName.Trim()) + "' ";
                    strSql = strSql + " and item_value='" + SqlValue(strValue.Trim()) + "' and item_text='" + SqlValue(strItem.Trim()) + "' ";
                    if (DALUse.GetCount(strSql) <= 0)
                    {
                        strSql = "insert into emr_first_page_item_dict (field_name,item_value,item_text,default_flag,show_order)";
                        strSql = strSql + " values ('" + SqlValue(strName.Trim()) + "','" + SqlValue(strValue.Trim()) + "', ";
                        strSql = strSql + "  '" + SqlValue(strItem.Trim()) + "','" + SqlValue(strDefault.Trim()) + "','" + SqlValue(strShow.Trim()) + "')";
                        if (DALUse.ExecuteSql(strSql) > 0)
                        {
                            bResult = true;
                        }
                    }
                    
                }    
            }catch(Exception ex)
            {
                ex.GetType();
            }

            return bResult;
        }

        /// <summary>
        /// 总入
        /// </summary>
        public static bool FirstUpdate(string strName, string strValue, string strItem, string strDefault, string strShow, string strNamey, string strValuey, string strItemy)
        {
            bool bResult = false;
            string strSql = string.Empty;

            if ((strName != "" && strValue != "") && (strItem != "") )
            {
                try {
                    // New values come from the first five arguments. The y-suffixed arguments pick
                    // the existing row by its old field, value and text.
                    strSql = " update emr_first_page_item_dict set field_name='" + SqlValue(strName.Trim()) + "', ";
                    strSql = strSql + " item_value='" + SqlValue(strValue.Trim()) + "',item_text='" + SqlValue(strItem.Trim()) + "', ";
                    strSql = strSql + " default_flag='" + SqlValue(strDefault.Trim()) + "',show_order='" + SqlValue(strShow.Trim()) + "' ";
                    strSql = strSql + " where field_name='" + SqlValue(strNamey.Trim()) + "' and item_value='" + SqlValue(strValuey.Trim()) + "'  ";
                    strSql = strSql + "  and item_text='" + SqlValue(strItemy.Trim()) + "' ";

                    if (DALUse.ExecuteSql(strSql) > 0)
                    {
                        bResult = true;
                    }
                }catch(Exception ex)
                {
                    ex.GetType();
                }
            }
            return bResult;
        }

        /// <summary>
        /// 用户表插入
        /// </summary>
        public static bool InsertUser(string strUserName, string strUserID, string strName, string strUserCode, string strPwo)
        {
            bool bResult = false;
            string strSql = string.Empty;
            string strSql1 = string.Empty;
            // There is no try block here, so query errors reach the caller.
            strSql = "select count(*) from users where DB_USER='" + SqlValue(strUserName) + "'";
            // strUserCode arrives as a department name and is swapped for its dept_code. An
            // unknown name gives an empty code, which is still inserted.
            strUserCode = GetUserdept(strUserCode);
            if (DALUse.GetCount(strSql) <= 0)
            {
                strSql = "insert into users (DB_USER,USER_ID,USER_NAME,USER_DEPT,CREATE_DATE,USER_PWD)";
                strSql = strSql + "values ('" + SqlValue(strUserName.Trim()) + "','" + SqlValue(strUserID.Trim()) + "','" + SqlValue(strName.Trim()) + "',";
                // The server's current-time function is inserted without quotes, so the database
                // evaluates it as CREATE_DATE.
                strSql = strSql + "'" + SqlValue(strUserCode.Trim()) + "'," + DBCustomFunctionUse.ServerNowFunctionName()+",'"+SqlValue(strPwo.Trim())+"')";
                //插入科室对应表
                strSql1 = "insert into  user_dept (user_id,user_dept) values ('"+SqlValue(strUserID.Trim())+"','"+SqlValue(strUserCode.Trim())+"') ";
                // && short-circuits, so the user_dept row is written only after the users insert
                // has changed a row.
                if (DALUse.ExecuteSql(strSql) > 0 && DALUse.ExecuteSql(strSql1) >0)
                {
                    bResult = true;
                }
            }
           
            return bResult;
        }

        /// <summary>
        /// 返回科室代码
        /// </summary>
        public static string GetUserdept(string strNAME)
        {
            // Looks a department name up in dept_dict and returns its code, or an empty string.
            string strD = string.Empty;
            string strSql = string.Empty ;

            if (strNAME != "")
            {
                // Only an exact match on dept_name is found; the name is not trimmed.
                strSql = "select dept_code from dept_dict where dept_name= '" + SqlValue(strNAME) + "'";
                object obj = DALUse.GetSingle(strSql);
                if(obj !=null)
                {
                    strD = obj.ToString();
                }
            }
            

            return strD;
        }
        /// <summary>
        /// 用户表修改
        /// </summary>
        public static bool UpdateUser(string strUserName, string strUserID, string strName, string strUserCode, string strPwo, string strUserid,string strUserCodey)
        {
            // strUserID is the new user id and strUserid is the current one that selects the row;
            // strUserCodey is the previous department code.
            bool bResult = false;
            string strSql = string.Empty;
            string strSql1 = string.Empty;
            string strSql2 = string.Empty;
            strSql = " select count(*) from users where db_user='" + SqlValue(strUserName.Trim()) + "'";

            // Goes ahead when at most one users row has this db_user, which covers the row being
            // edited keeping its own login name.
            if (DALUse.GetCount(strSql) <= 1)
            {
                // The department name is turned into its code before use, exactly as in
                // InsertUser.
                strUserCode = GetUserdept(strUserCode);

                strSql = " update users set db_user='" + SqlValue(strUserName) + "',user_id='" + SqlValue(strUserID) + "',user_name='" + SqlValue(strName) + "',";
                strSql = strSql + " user_dept='" + SqlValue(strUserCode) + "',create_date=" + DBCustomFunctionUse.ServerNowFunctionName() + " ,user_pwd='"+SqlValue(strPwo)+"'";
                strSql = strSql + " where user_id='" + SqlValue(strUserid) + "'";
                // First moves every user_dept row from the old id to the new one.
                strSql1 = " update user_dept set user_id='" + SqlValue(strUserID.Trim()) + "' where user_id='"+SqlValue(strUserid.Trim())+"'";
                // Then, under the new id, swaps the previous department code for the new one. It
                // must run after strSql1 because it matches on the new id.
                strSql2 = " update user_dept set user_id='" + SqlValue(strUserID.Trim()) + "' ,user_dept='" + SqlValue(strUserCode.Trim()) + "' where user_id='" + SqlValue(strUserID.Trim()) + "' and user_dept='" + SqlValue(strUserCodey.Trim()) + "'";
                // The nested checks stop at the first statement that changes no rows, and the
                // method then returns false.
                if (DALUse.ExecuteSql(strSql) > 0)
                {
                    if (DALUse.ExecuteSql(strSql1) > 0)
                    {
                        if (DALUse.ExecuteSql(strSql2) > 0)
                        {
                            bResult = true;
                        }
                    }
                }
            }

            return bResult;
        }

        /// <summary>
        /// 删除科室对应记录
        /// </summary>
        public static bool DeleteUserDept(string strUID)
        {
            bool bResult = false;
            string strSql = string.Empty;

            try{
                // A null or empty id skips the delete and returns false; all errors are caught
                // without any report.
                if (strUID != "" && strUID !=null)
                {
                    // Removes every department link of the user, so a user with several
                    // departments loses all of them.
                    strSql = "delete user_dept where user_id='" + SqlValue(strUID.Trim()) + "'";

                    if (DALUse.ExecuteSql(strSql) > 0)
                    {
                        bResult = true;
                    }
                }
            }catch{}
            

            return bResult;
        }
        /// <summary>
        /// 插入科室对应记录
        /// </summary>
        public static bool InsertUserDept(string strUID, string strDept)
        {
            bool bResult = false;
            string strSql = string.Empty;
            // Only empty strings are rejected; a null throws at Trim and is caught, giving false.
            if (strUID != "" && strDept != "")
            {
                try
                {
                    strSql = " insert into user_dept (user_id,user_dept) values ('" + SqlValue(strUID.Trim()) + "','" + SqlValue(strDept.Trim()) + "') ";

                    if (DALUse.ExecuteSql(strSql) > 0)
                    {
                        bResult = true;
                    }
                }catch{}
            }

            return bResult;
        }
        /// <summary>
        /// Adds one EMR dictionary entry, keyed by class code and dictionary code, unless that pair
        /// already exists. CODING_SCHM is always set to the same fixed literal.
        /// </summary>
        public static bool  InsertEmrDictDetail(string strClass ,string strDict ,string strName,string strInput,string strNo,string strMemo)
        {
            bool bResult = false;
            string strSql = string.Empty;

            if (strClass != "" && strDict != "")
            {
                try
                {
                    // Class and dictionary codes together form the key used for the duplicate
                    // check.
                    strSql = "select count(class_code) from emr_dict_detail where class_code='" + SqlValue(strClass.Trim()) + "' ";
                    strSql = strSql + " and dict_code='" + SqlValue(strDict.Trim()) + "'";

                    if (DALUse.GetCount(strSql) <= 0)
                    {
                        strSql = "";
                        strSql = " insert into emr_dict_detail (CLASS_CODE,DICT_CODE,DICT_NAME,INPUT_CODE,ORDER_NO,CODING_SCHM,MEMO)";
                        strSql = strSql + " values ('" + SqlValue(strClass.Trim()) + "','" + SqlValue(strDict.Trim()) + "','" + SqlValue(strName.Trim()) + "', ";
                        strSql = strSql + " '" + SqlValue(strInput.Trim()) + "','" + SqlValue(strNo.Trim()) + "','拼音','" + SqlValue(strMemo.Trim()) + "')";

                        if (DALUse.ExecuteSql(strSql) > 0)
                        {
                            bResult = true;
                        }
                    }
                }catch{}
            }
            
            return bResult;
        }

        /// <summary>
        /// Deletes the entry with this class and dictionary code pair. Trim runs before the try, so
        /// a null argument throws to the caller.
        /// </summary>
        public static bool DeletEmrDictDetail(string strClass ,string strDict)
        {
            bool bResult = false;
            string strSql = string.Empty;

            strSql = "delete emr_dict_detail where class_code='" + SqlValue(strClass.Trim()) + "' ";
            strSql = strSql + " and dict_code='" + SqlValue(strDict.Trim()) + "'";
            try
            {
                if (DALUse.ExecuteSql(strSql) > 0)
                {
                    bResult = true;
                }
            }catch{}

            return bResult;
        }

        /// <summary>
        /// Rewrites an entry selected by the old pair strClassy and strDicty, with all values taken
        /// from the first six arguments.
        /// </summary>
        public static bool UpdateEmrDictDetail(string strClass, string strDict, string strName, string strInput, string strNo, string strMemo, string strClassy, string strDicty)
        {
            bool bResult = false;
            string strSql = string.Empty;

            strSql = "select count(class_code) from emr_dict_detail where class_code='" + SqlValue(strClass.Trim()) + "' ";
            strSql = strSql + " and dict_code='" + SqlValue(strDict.Trim()) + "'";

            // Up to one existing row with the new pair is allowed, which covers an update that
            // keeps the same key.
            if (DALUse.GetCount(strSql) <= 1)
            {
                strSql = "";
                strSql = " update emr_dict_detail set CLASS_CODE='" + SqlValue(strClass.Trim()) + "',DICT_CODE='" + SqlValue(strDict.Trim()) + "',";
                strSql = strSql + "DICT_NAME='" + SqlValue(strName.Trim()) + "',INPUT_CODE='" + SqlValue(strInput.Trim()) + "',ORDER_NO='" + SqlValue(strNo.Trim()) + "',";
                strSql = strSql + "MEMO='" + SqlValue(strMemo.Trim()) + "' where  CLASS_CODE='" + SqlValue(strClassy.Trim()) + "' and DICT_CODE='" + SqlValue(strDicty.Trim()) + "'";

                if (DALUse.ExecuteSql(strSql) > 0)
                {
                    bResult = true;
                }
            }

            return bResult;
        }

        /// <summary>
        /// Adds a catalog unless one with the same code and name exists. Values are not trimmed,
        /// and errors are not caught.
        /// </summary>
        public static bool InsertEmrCatalogDict(string strCode, string strName, string strType, string strIndex, string strDimageindex)
        {
            bool bResult = false;
            string strSql = string.Empty;
            strSql = "select count(*) from emr_catalog_dict where catalog_code='" + SqlValue(strCode) + "' and catalog_name='" + SqlValue(strName) + "'";

            if (DALUse.GetCount(strSql) <= 0)
            {
                strSql = "insert into emr_catalog_dict (catalog_code,catalog_name,catalog_type,imageindex,selectedimageindex)";
                strSql = strSql + "values ('" + SqlValue(strCode) + "','" + SqlValue(strName) + "','" + SqlValue(strType) + "',";
                strSql = strSql + "'" + SqlValue(strIndex) + "','" + SqlValue(strDimageindex) + "')";

                if (DALUse.ExecuteSql(strSql) > 0)
                {
                    bResult = true;
                }
            }

            return bResult;
        }

        /// <summary>
        /// Updates the catalog selected by strCodeY, and may change its code as well.
        /// </summary>
        public static bool UpdateEmrCatalogDict(string strCode, string strName, string strType, string strIndex, string strDimageindex,string strCodeY)
        {
            bool bResult = false;
            string strSql = string.Empty;
            strSql = "select count(*) from emr_catalog_dict where catalog_code='" + SqlValue(strCode) + "'";
            // Goes ahead when at most one row already has the new code, which covers an update
            // that keeps the code unchanged.
            if (DALUse.GetCount(strSql) <= 1)
            {
                strSql = "";
                strSql = " update emr_catalog_dict set catalog_code='" + SqlValue(strCode) + "',catalog_name='" + SqlValue(strName) + "',catalog_type='" + SqlValue(strType) + "',";
                strSql = strSql + "imageindex='" + SqlValue(strIndex) + "',selectedimageindex='" + SqlValue(strDimageindex) + "' where catalog_code='" + SqlValue(strCodeY) + "'";

                if (DALUse.ExecuteSql(strSql) > 0)
                {
                    bResult = true;
                }
            }

            return bResult;
        }

        /// <summary>
        /// Deletes every catalog row with this code; errors are not caught.
        /// </summary>
        public static bool DeleteEmrCatalogDict(string strCode)
        {
            bool bResult = false;
            string strSql = string.Empty;
            strSql = "delete emr_catalog_dict where catalog_code='" + SqlValue(strCode) + "' ";

            if (DALUse.ExecuteSql(strSql) > 0)
            {
                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// Adds an error definition keyed by error type and error code, unless it already exists.
        /// strTypeCode is stored as error_name.
        /// </summary>
        public static bool ErrorInsert(string strType, string strCode, string strTypeCode, string strScore, string strStandard, string strCheck)
        {
            bool bResult = false;
            string strSql = string.Empty;

            if (strType != "" && strCode != "")
            {
                try
                {
                    strSql = "select count(*) from emr_error_dict where error_type_code='" + SqlValue(strType.Trim()) + "' ";
                    strSql = strSql + " and error_code='" + SqlValue(strCode.Trim()) + "'";

                    if (DALUse.GetCount(strSql) <= 0)
                    {
                        strSql = "";
                        strSql = " insert into emr_error_dict (error_type_code,error_code,error_name,";
                        strSql += "error_score,error_standard,is_check_error ) ";
                        strSql = strSql + " values ('" + SqlValue(strType.Trim()) + "','" + SqlValue(strCode.Trim()) + "','" + SqlValue(strTypeCode.Trim()) + "',";
                        strSql = strSql + " '" + SqlValue(strScore.Trim()) + "','" + SqlValue(strStandard.Trim()) + "','" + SqlValue(strCheck.Trim()) + "')";

                        if (DALUse.ExecuteSql(strSql) > 0)
                        {
                            bResult = true;
                        }
                    }
                }catch(Exception ex)
                {
                    ex.Message.ToString();
                }
            }
            return bResult;
        }

        /// <summary>
        /// Rewrites the error entry selected by the old type and code in strTypey and strCodey,
        /// with the same column mapping as ErrorInsert.
        /// </summary>
        public static bool ErrorDictUpdate(string strType, string strCode, string strTypeCode, string strScore, string strStandard, string strCheck, string strTypey, string strCodey)
        {
            bool bResult = false;
            string strSql = string.Empty;

            if (strType != "" && strCode != "")
            {
                try
                {
                    strSql = "update emr_error_dict set error_type_code='" + SqlValue(strType.Trim()) + "',";
                    strSql = strSql + " error_code='" + SqlValue(strCode.Trim()) + "',error_name='" + SqlValue(strTypeCode.Trim()) + "',";
                    strSql = strSql + " error_score='" + SqlValue(strScore.Trim()) + "',error_standard='" + SqlValue(strStandard.Trim()) + "',";
                    strSql = strSql + " is_check_error ='" + SqlValue(strCheck.Trim()) + "' where error_type_code='" + SqlValue(strTypey.Trim()) + "'";
                    strSql = strSql + "  and error_code='" + SqlValue(strCodey.Trim()) + "'";
                   if (DALUse.ExecuteSql(strSql) > 0)
                   {
                        bResult = true;
                   }    
                }catch(Exception ex)
                {
                    ex.Message.ToString();
                }

            }

            return bResult;
        }

        /// <summary>
        /// Removes all read/write rows for the catalog and ignores how many rows were affected.
        /// </summary>
        public static void EmrCatalogReadWriteDelete(string strCode)
        {
            string strSql = string.Empty;
            strSql = " delete emr_catalog_read_write where catalog_code='" + SqlValue(strCode) + "' ";
            DALUse.ExecuteSql(strSql);
        }

        /// <summary>
        /// Only inserts one read/write row. Replacing a catalog's rights therefore needs
        /// EmrCatalogReadWriteDelete first, or the rows add up.
        /// </summary>
        public static void EmrCatalogReadWriteUpdate(string strCode, string strWrite, string strId)
        {
            string strSql = string.Empty;
            strSql = " insert into emr_catalog_read_write ( catalog_code,read_write,function_id ) values ";
            strSql = strSql + " ('" + SqlValue(strCode) + "','" + SqlValue(strWrite) + "','" + SqlValue(strId) + "')";
            DALUse.ExecuteSql(strSql);
        }
    }
}
