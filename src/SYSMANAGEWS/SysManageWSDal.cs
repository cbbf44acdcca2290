/*
 * Builds SQL text for the system-management screens and runs it through DALUse. The screens
 * covered are per-module catalog trees, the catalog dictionary, button read/write rights,
 * quality-control error dictionaries, first-page item dictionaries, login logs, department and
 * user lists, templates and patient lookups. Every value spliced into a quoted literal goes
 * through SafeSql, which doubles single quotes; several methods instead run whole SQL statements,
 * or FROM/WHERE fragments, exactly as the caller passes them. Reads hand back a DataTable, and
 * writes return true only when DALUse.ExecuteSql reports more than zero rows. Most inserts first
 * run a count(*) and skip the insert when a matching row already exists. No state is kept between
 * calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysUserCtl;
namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// Holds only static methods and no fields. Each call builds its statement from scratch, so
    /// nothing carries over between calls.
    /// </summary>
    class SysManageWSDal
    {
        //转义SQL字符串中的单引号
        private static string SafeSql(string strValue)
        {
            // A null value comes back as null. Otherwise every ' becomes '', so it''s fits inside
            // the surrounding '...' literal. No trimming happens here; callers trim on their own,
            // and only some arguments are trimmed.
            return strValue == null ? strValue : strValue.Replace("'", "''");
        }

        #region 左侧树形
        //左侧树形
        public static DataTable GetTreeViews(string strModuleName,string strUserType,string strRoleValue)
        {
            // Starts as an empty table, so a blank module name returns zero rows without touching
            // the database.
            string strSQL = string.Empty;
            DataTable dt = new DataTable();
            // Only the module name is checked for null or empty. User type and role are not
            // checked: a null one goes through SafeSql unchanged, and concatenating null yields
            // nothing, so it is compared as ''.
            if (strModuleName != null && strModuleName != "")
            {
                // Root entries are the rows whose parent_code is '00'. The display name comes from
                // a correlated lookup into emr_catalog_dict and has no alias, so callers must read
                // it by position: column 0 is the name and column 1 is catalog_code.
                strSQL = " select (select catalog_name from emr_catalog_dict where catalog_code=a.catalog_code) ,";
                strSQL += " catalog_code  from emr_catalog_by_module a where ";
                strSQL += " USER_TYPE='" + SafeSql(strUserType) + "' and ROLE_VALUE='" + SafeSql(strRoleValue) + "' and ";
                // Only the module name is trimmed. User type and role are matched exactly as
                // passed.
                strSQL += " application ='" + SafeSql(strModuleName.Trim()) + "' and parent_code ='00' order by parent_code";
                // The empty table created above is replaced by whatever the query returns.
                dt = DALUse.Query(strSQL).Tables[0];
            }
            return dt;
        }

        //模块名称
        public static string GetModuleName(string strModuleCode)
        {
            // Stays empty when the module code is blank or no applications row matches, so callers
            // always get a string back.
            string strName = string.Empty;
            string strSQL = string.Empty;
            if (strModuleCode != "" && strModuleCode != null)
            {
                // Looks up the module's description text by its trimmed application code.
                strSQL = "select description from applications where application='" + SafeSql(strModuleCode.Trim()) + "' ";
                object obj = DALUse.GetSingle(strSQL);
                if (obj != null)
                {
                    // The first column of the first row, as returned by GetSingle, is turned into
                    // text.
                    strName = obj.ToString();
                }
            }
            return strName;
        }

        //子节点
        public static DataTable GetNodes(string strApplication, string strParent_code,string strUserType,string strRoleValue)
        {
            // Children are fetched one level at a time. A caller expands a tree node by passing
            // that node's catalog_code back in as strParent_code, starting from the codes returned
            // by GetTreeViews.
            string strSQL = string.Empty;
            DataTable dt = new DataTable();
            // Unlike GetTreeViews, this guard compares both values against the empty string only.
            if (strApplication != "" && strParent_code != "")
            {
                // Here the name column is aliased as "name", and rows come back in show_order, so
                // the order of siblings is controlled by that column.
                strSQL = "select (select catalog_name from emr_catalog_dict where catalog_code= a.catalog_code)as name,a.catalog_code ";
                strSQL += " from emr_catalog_by_module a where  application='" + SafeSql(strApplication.Trim()) + "' and parent_code='" + SafeSql(strParent_code.Trim()) + "'";
                // The same user-type and role filter as the root query, so a child appears only
                // for the user type and role it was added under.
                strSQL += " and USER_TYPE='" + SafeSql(strUserType) + "' AND ROLE_VALUE='" + SafeSql(strRoleValue) + "' order by show_order ";
                dt = DALUse.Query(strSQL).Tables[0];
            }
            return dt;
        }

        //下拉文件名称获取
        public static DataTable CmdFile(string strModule)
        {
            // The "File" table name applies only to the empty table returned when the guard fails;
            // a successful query replaces it.
            DataTable dt = new DataTable("File");
            string strSQL = string.Empty;
            // strModule only gates the query: the SELECT below ignores it and lists the whole
            // catalog dictionary.
            if (strModule!=""&&strModule!=null)
            {
                strSQL = "select catalog_code,catalog_name from emr_catalog_dict ";
                dt = DALUse.Query(strSQL).Tables[0];
                // A blank row is inserted at index 0, with every column DBNull, so a bound
                // drop-down starts with an empty choice. Callers must treat that row as "nothing
                // selected".
                DataRow dr = dt.NewRow();
                dt.Rows.InsertAt(dr, 0);
            }
            return dt;
        }

        //新增下拉文件
        public static DataTable CmdFile(string strModule,string strPCode)
        {
            DataTable dt = new DataTable("File");
            string strSQL = string.Empty;
            if (strModule != "" && strModule != null)
            {
                // Offers only dictionary entries that are not yet attached under strPCode in this
                // module. For example, if catalog 'X' already sits under parent 'P' in module 'M',
                // then 'X' is left out for ('M','P') but still offered for any other parent. User
                // type and role play no part here.
                strSQL = " select catalog_code,catalog_name from emr_catalog_dict where catalog_code not in ";
                strSQL += "(select catalog_code from emr_catalog_by_module a where ";
                strSQL += " application ='" + SafeSql(strModule.Trim()) + "' and parent_code='" + SafeSql(strPCode.Trim()) +"' )";
                dt = DALUse.Query(strSQL).Tables[0];
                // Same blank first row as the other picker lists.
                DataRow dr = dt.NewRow();
                dt.Rows.InsertAt(dr, 0);
            }
            return dt;
        }

        //编辑下拉父节点获取
        public static DataTable CmdNode(string strModule)
        {
            DataTable dt = new DataTable("Node");
            string strSQL = string.Empty;
            if (strModule != "" && strModule != null)
            {
                // Lists each distinct parent code used in the module. Parent '00' is shown as the
                // root-node label, and any other code shows its catalog name, aliased name/code
                // for binding.
                strSQL = " select distinct (case when(a.parent_code='00') then '根节点' else ";
                strSQL += " (select catalog_name from emr_catalog_dict where catalog_code=a.parent_code) end) as name,a.parent_code as code from ";
                strSQL += " emr_catalog_by_module a where application ='" + SafeSql(strModule.Trim()) + "' order by a.parent_code ";
                dt = DALUse.Query(strSQL).Tables[0];
                // The blank first row lets the picker start unselected.
                DataRow dr = dt.NewRow();
                dt.Rows.InsertAt(dr, 0);
            }
            return dt;
        }
        #endregion

        #region add模块子节点

        //新增插入文档节点
        public static bool InsertModule(string strModule, string strCataLog, string strParent, string strShow,string strWritable,string strUserType,string strRoleValue)
        {
            // Stays false unless the duplicate check passes and the insert reports at least one
            // row.
            bool b = false;
            string strSQL = string.Empty;
            // The read-only label "只读" maps to "0", and every other value, including null or "",
            // maps to "1". Because of this, the strWritable != "" test that follows always passes.
            strWritable = strWritable == "只读" ? "0" : "1";
            // Only strModule is checked for null; the other values are compared against "" only.
            // strShow is not checked at all, so an empty show order is inserted as ''.
            if (strModule != "" && strModule != null && strCataLog != "" && strParent != "" && strWritable != "" && strUserType!="" && strRoleValue!="")
            {
                try
                {
                    // The duplicate key is module + catalog + user type + role. Parent is not part
                    // of it, so one catalog can sit under only one parent for a given user type
                    // and role.
                    strSQL = "select count(*) from emr_catalog_by_module where application ='" + SafeSql(strModule.Trim()) + "' ";
                    strSQL += " and catalog_code='" + SafeSql(strCataLog.Trim()) + "' and user_type='" + SafeSql(strUserType) + "' and role_value='" + SafeSql(strRoleValue) + "'";
                    // Any existing match skips the insert and the method returns false. An insert
                    // happens only when the count is zero.
                    if (DALUse.GetCount(strSQL) <= 0)
                    {
                        strSQL = "";
                        strSQL = "insert into emr_catalog_by_module ";
                        strSQL += "(application,catalog_code,parent_code,show_order,writable_flag,user_type,role_value) ";
                        strSQL += "values ('" + SafeSql(strModule.Trim()) + "','" + SafeSql(strCataLog.Trim()) + "', ";
                        strSQL += " '" + SafeSql(strParent.Trim()) + "','" + SafeSql(strShow.Trim()) + "','" + SafeSql(strWritable.Trim()) + "','" + SafeSql(strUserType) + "',";
                        strSQL += "'"+SafeSql(strRoleValue)+"') ";
                        if (DALUse.ExecuteSql(strSQL) > 0)
                        {
                            b = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the count or the insert ends up here, and the method
                    // returns false.
                    Type filetype;
                    filetype = ex.GetType();
                }
            }
            return b;
        }

        //删除
        public static bool DeleteModule(string strModule, string strCatalog,string strUserType,string strRoleValue)
        {
            // True only when at least one row was removed.
            bool b = false;
            string strSQL = string.Empty;
            // strCatalog is checked for "" only, and user type and role are not checked.
            if (strModule != "" && strModule != null && strCatalog != "")
            {
                // Values are not trimmed here, unlike in InsertModule. A module name with trailing
                // spaces therefore fails to match a row that was stored trimmed, and the method
                // returns false.
                strSQL = "delete from emr_catalog_by_module where application ='" + SafeSql(strModule) + "' and catalog_code='" + SafeSql(strCatalog) + "' and user_type='" + SafeSql(strUserType) + "' and role_value='" + SafeSql(strRoleValue) + "'";
                if (DALUse.ExecuteSql(strSQL) > 0)
                {
                    b = true;
                }
            }
            return b;
        }
        #endregion

        #region re编辑功能
        //查询数据
        public static DataRow SelectFile(string strModule, string strCatalog, string strUserType, string strRoleValue)
        {
            // Stays null when the guard fails or nothing matches, so callers must check for null
            // before reading columns.
            DataRow dr=null;
            string strSQL = string.Empty;
            if(strModule!="" && strModule!=null && strCatalog!="")
            {
                 // Each lookup column is aliased so an edit form can show names next to codes:
                 // modul is the module description, code is the catalog name, and name is the
                 // parent's catalog name or the root label when the parent is '00'.
                 strSQL = "select application,(select description from applications where application= a.application ) as modul, ";
                 strSQL += "catalog_code, (select catalog_name from emr_catalog_dict where catalog_code=a.catalog_code)  as code, ";
                 strSQL += "parent_code,((case when(a.parent_code='00') then '根节点' else ";
                 strSQL += "(select catalog_name from emr_catalog_dict where catalog_code=a.parent_code) end))as name , ";
                 // The writable text is derived from the flag: writable_flag 0 gives "只读", and any
                 // other value gives "读写".
                 strSQL += "show_order,writable_flag,(case when(a.writable_flag=0) then '只读' else '读写' end ) as writable,";
                 // Only user types '0', '1' and '9' get a label; any other value yields NULL in
                 // user_type_name. The raw codes are returned alongside the labels.
                 strSQL += "case when user_type='0' then '实习医师' when user_type='1' then '进修医师' when user_type='9' then '本院医师' end as user_type_name,user_type,";
                 // The role's display name is matched on both application and role_value, so the
                 // same role value can carry different names in different modules.
                 strSQL += "(select role_name from  app_special_role b where a.application=b.application and a.role_value=b.role_value) as role_value_name,role_value  ";
                 strSQL += " from emr_catalog_by_module a where application ='" + SafeSql(strModule.Trim()) + "' and catalog_code='" + SafeSql(strCatalog.Trim()) + "' and user_type='"+SafeSql(strUserType)+"' and role_value='"+SafeSql(strRoleValue)+"' ";
                 DataTable dt = DALUse.Query(strSQL).Tables[0];
                 // Only the first matching row is kept, even if the four-part key matches more
                 // than one.
                 if (dt.Rows.Count > 0) dr = dt.Rows[0];
            }
            return dr;
        }

        //修改数据
        public static bool UpdateModul(string strModule, string strCatalog, string strParent, string strShow, string strWritable, string strFormerly,string strUserType,string strRoleValue)
        {
            // Becomes true when the update touches at least one row.
            bool b = false;
            string strSQL = string.Empty;
            // Same label mapping as InsertModule: "只读" gives "0", and anything else gives "1".
            strWritable = strWritable == "只读" ? "0" : "1";
            // Only empty strings are rejected; strModule is not checked for null here.
            if (strModule != "" && strCatalog != "" && strFormerly != "")
            {
                // Application is set to the same module it is matched on, so rows never move
                // between modules. Catalog, parent, show order and the flag are rewritten, while
                // user type and role stay as they were.
                strSQL = "update  emr_catalog_by_module set application='" + SafeSql(strModule.Trim()) + "' ";
                strSQL += ",catalog_code='"+SafeSql(strCatalog.Trim())+"',";
                strSQL += "parent_code='" + SafeSql(strParent.Trim()) + "',show_order='" + SafeSql(strShow.Trim()) + "',writable_flag='" + SafeSql(strWritable.Trim()) + "'";
                // The row is found by its previous catalog code, strFormerly (matched untrimmed),
                // plus user type and role. Unlike InsertModule, no count(*) runs before this
                // statement.
                strSQL += "where application='"+SafeSql(strModule.Trim())+"' and catalog_code='"+SafeSql(strFormerly)+"' and user_type='"+SafeSql(strUserType)+"' and role_value='"+SafeSql(strRoleValue)+"' ";
                if (DALUse.ExecuteSql(strSQL) > 0)
                {
                    b = true;
                }
            }
            return b;
        }

        #endregion

        #region re2 使用DataTable填充
        //使用DataTable填充DataGridView
        public static DataTable SelectModul(string strSQL)
        {
            // Runs the caller's SQL exactly as given. Null or empty text returns an empty table
            // without a query.
            DataTable dt = new DataTable();
            if (strSQL != "" && strSQL!=null)
            {
                dt = DALUse.Query(strSQL).Tables[0];
            }
            return dt;
        }
        #endregion

        #region re3 getIndex
        public static string GetIndex(string strCode)
        {
            // Returns the largest error_code for the type as text, or "" when the code is blank or
            // no value comes back.
            string strint = string.Empty;
            string strSQL = string.Empty;
            if(strCode!="" && strCode!=null)
            {
                // The maximum is computed by the database, so its ordering follows that column's
                // type.
                strSQL = " select max(error_code) from emr_error_dict where error_type_code='"+SafeSql(strCode.Trim())+"'";
                object objT=DALUse.GetSingle(strSQL);
                if(objT!=null)
                {
                    strint = objT.ToString();
                }
            }
            return strint;
        }
        #endregion

        #region Emr_Catalog_Dict
        /// <summary>
        /// genNode_4Click数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetEmrCatalogDict()
        {
            // Returns the whole catalog dictionary, including the image indices used for tree
            // icons, ordered by catalog_code.
            DataTable dt = new DataTable();
            string strSQL = string.Empty;
            // There is no guard or catch, so a database failure propagates to the caller.
            strSQL = "select catalog_name,catalog_code,catalog_type,imageindex,";
            strSQL += "selectedimageindex from emr_catalog_dict order by catalog_code";
            dt = DALUse.Query(strSQL).Tables[0];
            return dt;
        }
        #endregion

        #region Emr_Error_Dict
        /// <summary>
        /// DataUpdate最大值
        /// </summary>
        /// <param name="strTypeCode"></param>
        /// <returns></returns>
        public static string GetEmrErrorDictMax(string strTypeCode)
        {
            // Does the same lookup as GetIndex, but with no guard and no trimming. A null type
            // code is concatenated as nothing and compared as ''.
            string strType = string.Empty;
            string strSQL = string.Empty;
            strSQL = "select max(error_code) from emr_error_dict where error_type_code='" + SafeSql(strTypeCode) + "'";
            try
            {
                object obj = DALUse.GetSingle(strSQL);
                if (obj != null)
                {
                    strType = obj.ToString();
                }
            }
            catch
            { }
            return strType;
        }
        #endregion

        #region Emr_Catalog_Read_Write menFile_2
        /// <summary>
        /// 回写文档名称
        /// </summary>
        /// <returns></returns>
        public static DataTable GetFileName()
        {
            string strSQL = string.Empty;
            DataTable dt = new DataTable();
            // Returns every catalog code and name for the file picker, with no blank first row.
            strSQL = "select catalog_code,catalog_name from emr_catalog_dict ";
            if (strSQL != "" && strSQL != null)
            {
                dt = DALUse.Query(strSQL).Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 返回按钮名称
        /// </summary>
        /// <returns></returns>
        public static DataTable GetBttonName(string strFile)
        {
            DataTable dt = new DataTable();
            string strSQL = string.Empty;
            // Offers every function except those that already have two or more
            // emr_catalog_read_write rows for this catalog. For example, a function with rows for
            // read_write 0 and 1 on catalog C is excluded for C, while one with a single row is
            // still listed.
            strSQL = "select function_name,function_id  from emr_catalog_function_dict ";
            strSQL += " where function_id not in (select distinct FUNCTION_ID from emr_catalog_read_write  ";
            strSQL += " where catalog_code='" + SafeSql(strFile) + "' and FUNCTION_ID in( ";
            strSQL += " select  FUNCTION_ID from emr_catalog_read_write where catalog_code='" + SafeSql(strFile) + "'  ";
            strSQL += "group by FUNCTION_ID ";
            strSQL += "  having count(*)>=2 ) ) ";
            try
            {
                // On any failure the empty table is returned instead of an exception.
                dt = DALUse.Query(strSQL).Tables[0];
            }
            catch { }
            return dt;
        }

        #endregion

        #region Emr_User_Login_Log menSys_2
        /// <summary>
        /// 回写日志
        /// </summary>
        /// <returns></returns>
        public static DataTable ReturnUserlogin()
        {
            string strSQL = string.Empty;
            DataTable dt = new DataTable();
            try
            {
                // Returns the whole login log, ordered by user_name descending, with no filter.
                strSQL = "select user_name,dept_name,login_time,last_synchro_time ";
                strSQL += " from emr_user_login_log order by user_name desc";
                dt = DALUse.Query(strSQL).Tables[0];
            }
            catch (Exception ex)
            {
                Type filetype;
                filetype = ex.GetType();
            }
            return dt;
        }

        /// <summary>
        /// 查找日志
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public static DataTable ReturnUserlogin(string strSQL)
        {
            DataTable dt = new DataTable();
            try
            {
                // Runs the caller's search SQL as given; any failure yields the empty table.
                dt = DALUse.Query(strSQL).Tables[0];
            }
            catch (Exception ex)
            {
                Type filetype;
                filetype = ex.GetType();
            }
            return dt;
        }
        #endregion

        #region v_dept_dict menSys_2
        /// <summary>
        /// dem 详细返回详细信息（科室）
        /// </summary>
        /// <returns></returns>
        public static DataTable ReturnCode()
        {
            string strSQL = string.Empty;
            DataTable dt = new DataTable();
            try
            {
                // Lists departments in their display_order, with name first and code second, for
                // binding.
                strSQL = "select dept_name,dept_code from dept_dict order by display_order";
                dt = DALUse.Query(strSQL).Tables[0];
            }
            catch (Exception ex)
            {
                Type filetype;
                filetype = ex.GetType();
            }
            return dt;
        }
        #endregion

        #region Users menSys_2
        /// <summary>
        /// dem详细用户信息
        /// </summary>
        /// <returns></returns>
        public static DataTable ReturnName()
        {
            DataTable dt = new DataTable();
            try
            {
                // Lists user names only, in whatever order the database returns.
                dt = DALUse.Query("select user_name from users ").Tables[0];
            }
            catch (Exception ex)
            {
                Type filetype;
                filetype = ex.GetType();
            }
            return dt;
        }
        #endregion

        #region Emre_First_Page_Item_Dict menSys_2
        /// <summary>
        /// 返回首页字段
        /// </summary>
        /// <returns></returns>
        public static DataTable GetFirst()
        {
            string strSQL = string.Empty;
            DataTable dt = new DataTable();
            try
            {
                // Returns every first-page item row, ordered by field_name, so all items of one
                // field come out together.
                strSQL = "select field_name,item_value,item_text,default_flag, ";
                strSQL += "show_order from emr_first_page_item_dict order by field_name ";
                dt = DALUse.Query(strSQL).Tables[0];
            }
            catch (Exception ex)
            {
                Type filetype;
                filetype = ex.GetType();
            }
            finally { dt.Dispose(); }
            return dt;
        }

        /// <summary>
        /// 返回查询到的数据
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public static DataTable GetFirstSelect(string strSQL)
        {
            DataTable dt = new DataTable();
            // Only "" is rejected; any other text, null included, is handed to DALUse.Query as it
            // is.
            if (strSQL != "")
            {
                try
                {
                    dt = DALUse.Query(strSQL).Tables[0];
                }
                catch (Exception ex)
                {
                    Type filetype;
                    filetype = ex.GetType();
                }
                finally { dt.Dispose(); }
            }
            return dt;
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="strValue"></param>
        /// <param name="strItem"></param>
        /// <returns></returns>
        public static bool FirstUpdate(string strName, string strValue, string strItem,
            string strDefault, string strShow, string strNamey, string strValuey,
            string strItemy)
        {
            // The new values are only applied when the update reports at least one affected row.
            bool b = false;
            string strSQL = string.Empty;
            // Only the three new key values are checked. strDefault, strShow and the three old key
            // values are trimmed without a check, and a null among them throws inside the try,
            // which turns it into false.
            if (strName != "" && strValue != "" && strItem != "")
            {
                try
                {
                    // All five columns are overwritten, including the three key columns. No
                    // duplicate check runs first.
                    strSQL = " update emr_first_page_item_dict set field_name='" + SafeSql(strName.Trim()) + "', ";
                    strSQL += " item_value='" + SafeSql(strValue.Trim()) + "',item_text='" + SafeSql(strItem.Trim()) + "', ";
                    strSQL += " default_flag='" + SafeSql(strDefault.Trim()) + "',show_order='" + SafeSql(strShow.Trim()) + "' ";
                    // The row is found by its old field_name, item_value and item_text, which are
                    // the values the caller read before editing.
                    strSQL += " where field_name='" + SafeSql(strNamey.Trim()) + "' and item_value='" + SafeSql(strValuey.Trim()) + "'  ";
                    strSQL += "  and item_text='" + SafeSql(strItemy.Trim()) + "' ";
                    if (DALUse.ExecuteSql(strSQL) > 0)
                    {
                        b = true;
                    }
                }
                catch (Exception ex)
                {
                    Type filetype;
                    filetype = ex.GetType();
                }
            }
            return b;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="strValue"></param>
        /// <param name="strItem"></param>
        /// <returns></returns>
        public static bool FirstDelete(string strName, string strValue, string strItem)
        {
            bool b = false;
            string strSQL = string.Empty;
            // Proceeds when any one value is non-empty, but the DELETE below still requires all
            // three to match. For example, ("F","","") removes only rows of field F whose
            // item_value and item_text are ''.
            if (strName != "" || strValue != "" || strItem != "")
            {
                try
                {
                    strSQL = "delete emr_first_page_item_dict where ";
                    strSQL += " field_name='" + SafeSql(strName.Trim()) + "' and ";
                    strSQL += " item_value='" + SafeSql(strValue.Trim()) + "' and item_text='" + SafeSql(strItem.Trim()) + "' ";
                    if (DALUse.ExecuteSql(strSQL) > 0)
                    {
                        b = true;
                    }
                }
                catch (Exception ex)
                {
                    Type filetype;
                    filetype = ex.GetType();
                }
            }
            return b;
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="strValue"></param>
        /// <param name="strItem"></param>
        /// <returns></returns>
        public static bool FirstInsert(string strName, string strValue, string strItem,
            string strDefault, string strShow)
        {
            bool b = false;
            string strSQL = string.Empty;
            try
            {
                // The key is field_name + item_value + item_text; strDefault and strShow are not
                // checked and are inserted as given after trimming.
                if (strName != "" && strValue != "" && strItem != "")
                {
                    strSQL = "select count(*) from emr_first_page_item_dict where ";
                    strSQL += " field_name='" + SafeSql(strName.Trim()) + "' ";
                    strSQL += " and item_value='" + SafeSql(strValue.Trim()) + "' and item_text='" + SafeSql(strItem.Trim()) + "' ";
                    // The insert runs only when no row holds the same three key values.
                    if (DALUse.GetCount(strSQL) <= 0)
                    {
                        strSQL = "insert into emr_first_page_item_dict (field_name,item_value,item_text,default_flag,show_order)";
                        strSQL += " values ('" + SafeSql(strName.Trim()) + "','" + SafeSql(strValue.Trim()) + "', ";
                        strSQL += "  '" + SafeSql(strItem.Trim()) + "','" + SafeSql(strDefault.Trim()) + "','" + SafeSql(strShow.Trim()) + "')";
                        if (DALUse.ExecuteSql(strSQL) > 0)
                        {
                            b = true;
                        }
                    }
                }                
            }
            catch (Exception ex)
            {
                // Any failure, including a null argument reaching Trim, leaves the result false.
                Type filetype;
                filetype = ex.GetType();
            }
            return b;
        }
        #endregion

        #region emr_error_dict And emr_error_type menSys_2

        /// <summary>
        /// 返回所有质控信息
        /// </summary>
        /// <returns></returns>
        public static DataTable GetErrorDict()
        {
            DataTable dt = new DataTable();
            string strSQL = string.Empty;
            try
            {
                // The column aliased error_type_code actually holds the type name looked up from
                // emr_error_type, while the raw code is returned as error_type_code1. Callers must
                // read the code from error_type_code1.
                strSQL = " select (select error_type from emr_error_type where  ";
                strSQL += " error_type_code=a.error_type_code) as error_type_code , ";
                strSQL += " error_type_code as  error_type_code1, error_code,error_name,error_score, ";
                strSQL += " error_standard,is_check_error  ";
                strSQL += " from emr_error_dict a order by  a.error_code ";
                dt = DALUse.Query(strSQL).Tables[0];
            }
            catch (Exception ex)
            {
                Type filetype;
                filetype = ex.GetType();
            }
            finally { dt.Dispose(); }
            return dt;
        }

        /// <summary>
        /// 返回质控分类
        /// </summary>
        /// <returns></returns>
        public static DataTable GetErrorType()
        {
            string strSQL = string.Empty;
            DataTable dt = new DataTable();
            try
            {
                // Lists error types and their codes in code order; failures return an empty table.
                strSQL = " select error_type,error_type_code  from emr_error_type t order by error_type_code ";
                dt = DALUse.Query(strSQL).Tables[0];
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            finally { dt.Dispose(); }
            return dt;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="strType"></param>
        /// <param name="strCode"></param>
        /// <param name="strTypeCode"></param>
        /// <param name="strScore"></param>
        /// <param name="strStandard"></param>
        /// <param name="strCheck"></param>
        /// <returns></returns>
        public static bool ErrorInsert(string strType, string strCode, string strTypeCode, string strScore
            , string strStandard, string strCheck)
        {
            // Returns true only when the duplicate check finds nothing and the insert reports a
            // row.
            bool b = false;
            string strSQL = string.Empty;
            if (strType != "" && strCode != "")
            {
                try
                {
                    // The duplicate key is error_type_code + error_code. strType is the type code
                    // and strCode is the error code.
                    strSQL = "select count(*) from emr_error_dict where error_type_code='" + SafeSql(strType.Trim()) + "' ";
                    strSQL += " and error_code='" + SafeSql(strCode.Trim()) + "'";
                    if (DALUse.GetCount(strSQL) <= 0)
                    {
                        strSQL = "";
                        strSQL = " insert into emr_error_dict (error_type_code,error_code,error_name,";
                        strSQL += "error_score,error_standard,is_check_error ) ";
                        // The third argument, strTypeCode, is written into error_name, not into a
                        // type column.
                        strSQL += " values ('" + SafeSql(strType.Trim()) + "','" + SafeSql(strCode.Trim()) + "','" + SafeSql(strTypeCode.Trim()) + "',";
                        strSQL += " '" + SafeSql(strScore.Trim()) + "','" + SafeSql(strStandard.Trim()) + "','" + SafeSql(strCheck.Trim()) + "')";
                        if (DALUse.ExecuteSql(strSQL) > 0)
                        {
                            b = true;
                        }
                    } 
                }
                catch (Exception ex)
                {
                    ex.Message.ToString();
                }
            }
            return b;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="strType"></param>
        /// <param name="strCode"></param>
        /// <returns></returns>
        public static bool ErrDelete(string strType, string strCode)
        {
            bool b = false;
            string strSQL = string.Empty;
            if (strType != "" && strCode != "")
            {
                try
                {
                    // Removes the single error entry identified by type code and error code, both
                    // trimmed.
                    strSQL = "delete emr_error_dict where error_type_code='" + SafeSql(strType.Trim()) + "' ";
                    strSQL += " and error_code='" + SafeSql(strCode.Trim()) + "'";
                    if (DALUse.ExecuteSql(strSQL) > 0)
                    {
                        b = true;
                    }
                }
                catch (Exception ex)
                {
                    ex.Message.ToString();
                }
            }
            return b;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="strType"></param>
        /// <param name="strCode"></param>
        /// <param name="strTypeCode"></param>
        /// <param name="strScore"></param>
        /// <param name="strStandard"></param>
        /// <param name="strCheck"></param>
        /// <returns></returns>
        public static bool ErrUpdate(string strType, string strCode, string strTypeCode, string strScore
            , string strStandard, string strCheck, string strTypey, string strCodey)
        {
            bool b = false;
            string strSQL = string.Empty;
            if (strType != "" && strCode != "")
            {
                try
                {
                    // Argument order follows ErrorInsert: strType sets error_type_code, strCode
                    // sets error_code, and strTypeCode sets error_name. The row is located by the
                    // old pair strTypey/strCodey, and no duplicate check runs first.
                    strSQL = "update emr_error_dict set error_type_code='" + SafeSql(strType.Trim()) + "',";
                    strSQL += " error_code='" + SafeSql(strCode.Trim()) + "',error_name='" + SafeSql(strTypeCode.Trim()) + "',";
                    strSQL += " error_score='" + SafeSql(strScore.Trim()) + "',error_standard='" + SafeSql(strStandard.Trim()) + "',";
                    strSQL += " is_check_error ='" + SafeSql(strCheck.Trim()) + "' where error_type_code='" + SafeSql(strTypey.Trim()) + "'";
                    strSQL += "  and error_code='" + SafeSql(strCodey.Trim()) + "'";
                    if (DALUse.ExecuteSql(strSQL) > 0)
                    {
                        b = true;
                    }
                }
                catch (Exception ex)
                {
                    ex.Message.ToString();
                }
            }
            return b;
        }
        #endregion

        #region tree menSys_4 menRight_3
        /// <summary>
        /// 查询左侧模块
        /// </summary>
        /// <returns></returns>
        public static DataTable GetApplications()
        {
            string strSQL = string.Empty;
            DataTable dt = new DataTable();
            try
            {
                // Lists every module code with its description, used as the top level of the
                // rights tree.
                strSQL = " select application,description from applications ";
                if (strSQL!=null && strSQL!="")
                {
                    dt = DALUse.Query(strSQL).Tables[0];
                }
            }
            catch (Exception ex)
            {
                Type filetype;
                filetype = ex.GetType();
            }
            finally { dt.Dispose(); }
            return dt;
        }
        #endregion

        #region grd menSys_4 menRight_3
        /// <summary>
        /// 查询文档及按钮
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public static DataTable GetFileButton(string strFileName)
        {
            string strSQL = string.Empty;
            DataTable dt = new DataTable();
            if (strFileName != "" && strFileName != null)
            {
                // For one catalog, returns each read/write row with the catalog name and the
                // function name looked up. The flag is shown as "只读" when read_write is 0 and "读写"
                // otherwise.
                strSQL = " select catalog_code as code,(select catalog_name  ";
                strSQL += " from emr_catalog_dict where catalog_code=a.catalog_code ) ";
                strSQL += " as filename,a.read_write as write,case when(a.read_write=0 )then '只读'else '读写' end as writeTxt ,";
                strSQL += " function_id as id,(select function_name from emr_catalog_function_dict where function_id=a.function_id ) as buttonTxt";
                strSQL += " from emr_catalog_read_write a where catalog_code='" + SafeSql(strFileName.Trim()) + "'";
                dt = DALUse.Query(strSQL).Tables[0];
            }
            return dt;
        }
        #endregion

        #region btn menSys_4 menRight_3
        /// <summary>
        /// 修改状态
        /// </summary>
        /// <param name="strFile"></param>
        /// <param name="strUpwrite"></param>
        /// <param name="strBtTxt"></param>
        /// <returns></returns>
        public static bool UpdateWrite(string strFile, string strUpwrite, string strBtTxt, string strWritey)
        {
            // Stays false when the guard fails, when too many rows exist, or when nothing was
            // updated.
            bool b = false;
            string strSQL = string.Empty;
            if (strFile != "" && strUpwrite != "" && strBtTxt!="")
            {
                strSQL = "select count(*) from emr_catalog_read_write ";
                strSQL += " where catalog_code='" + SafeSql(strFile.Trim()) + "' and function_id='" + SafeSql(strBtTxt.Trim()) + "'";
                // Continues when the catalog and function pair has at most one row. With two or
                // more rows the update is skipped and the method returns false.
                if (DALUse.GetCount(strSQL) <= 1)
                {
                    strSQL = "update emr_catalog_read_write set read_write='" + SafeSql(strUpwrite.Trim()) + "' ";
                    strSQL += " where catalog_code='" + SafeSql(strFile.Trim()) + "' and function_id='" + SafeSql(strBtTxt.Trim()) + "'";
                    // The old flag strWritey is part of the match, so the update changes a row
                    // only if it still holds the value the caller last saw. Otherwise nothing is
                    // affected and the result is false.
                    strSQL += " and read_write='" + SafeSql(strWritey.Trim()) + "'";
                    if (DALUse.ExecuteSql(strSQL)>0)
                    {
                        b = true;
                    }
                }
            }
            return b;
        }

        /// <summary>
        /// 删除状态
        /// </summary>
        /// <param name="strFile"></param>
        /// <param name="strBtTxt"></param>
        /// <returns></returns>
        public static bool DeleteWrite(string strFile, string strBtTxt)
        {
            bool b = false;
            string strSQL = string.Empty;
            if (strFile != "" && strBtTxt != "")
            {
                strSQL = "select count(*) from emr_catalog_read_write where catalog_code='" + SafeSql(strFile) + "' and function_id='"
                    + SafeSql(strBtTxt) + "' ";
                // The DELETE runs only when at least one row exists, and it then removes every row
                // for that catalog and function pair regardless of read_write.
                if (DALUse.GetCount(strSQL) > 0)
                {
                    strSQL = "delete emr_catalog_read_write where catalog_code='" + SafeSql(strFile) + "'" +
                         " and function_id='" + SafeSql(strBtTxt) + "'";
                    if (DALUse.ExecuteSql(strSQL) > 0)
                    {
                        b = true;
                    }
                }
            }
            return b;
        }

        /// <summary>
        /// 返回按钮名
        /// </summary>
        /// <returns></returns>
        public static DataTable GetBtTxt()
        {
            string strSQL = string.Empty;
            DataTable dt = new DataTable();
            // Lists all functions with a blank first row for the picker. This method has no guard
            // and no catch.
            strSQL = "select function_id,function_name from emr_catalog_function_dict ";
            dt = DALUse.Query(strSQL).Tables[0];
            DataRow dr = dt.NewRow();
            dt.Rows.InsertAt(dr, 0);
            return dt;
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="strFile"></param>
        /// <param name="strWrite"></param>
        /// <param name="strBtTxt"></param>
        /// <returns></returns>
        public static bool InsertWrite(string strFile, string strWrite, string strBtTxt)
        {
            bool b = false;
            string strSQL = string.Empty;
            // strFile is checked for null only, so an empty catalog code passes this guard.
            if (strFile != null && strWrite != "" && strBtTxt != "")
            {
                strSQL = "select count(*) from emr_catalog_read_write where catalog_code='"+SafeSql(strFile)+"' and function_id='"+
                    SafeSql(strBtTxt)+"' ";
                // Any existing row for the catalog and function pair blocks the insert, whatever
                // its read_write value.
                if (DALUse.GetCount(strSQL) <= 0)
                {
                    strSQL = "insert into emr_catalog_read_write (catalog_code,read_write,function_id) ";
                    strSQL += " values ('" + SafeSql(strFile.Trim()) + "','" + SafeSql(strWrite.Trim()) + "','" + SafeSql(strBtTxt.Trim()) + "')";
                    if (DALUse.ExecuteSql(strSQL) > 0)
                    {
                        b = true;
                    }
                }
            }
            return b;
        }
        #endregion

        #region ReturnEmrErrorDict 返回整条信息
        /// <summary>
        /// 返回质控分类
        /// </summary>
        /// <returns></returns>
        public static DataTable ReturnEmrErrorDict()
        {
            DataTable dt = new DataTable();
            string strSQL = string.Empty;

            try
            {   
               // There is no catch here, so a query failure propagates to the caller once the
               // finally block has run.
               strSQL= "SELECT ERROR_TYPE,ERROR_TYPE_CODE FROM emr_error_type order by ERROR_TYPE_CODE";
               dt = DALUse.Query(strSQL).Tables[0];
            }
            finally { dt.Dispose(); }
            return dt;
        }

        /// <summary>
        /// 返回ch
        /// </summary>
        /// <returns></returns>
        public static DataTable ReturnDict()
        {
            DataTable dt = new DataTable();
            string strSQL = string.Empty;
            // Returns each distinct is_check_error value with a label: '0' becomes "多项", and any
            // other value becomes "单项".
            strSQL = " select distinct is_check_error ,case when(is_check_error ='0') then '多项' else '单项'  end as ch from emr_error_dict ";
            dt = DALUse.Query(strSQL).Tables[0];
            return dt;
        }

        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public static DataTable GetSelect(string strSQL)
        {
            DataTable dt = new DataTable();
            // Runs the caller's SQL with no guard and no catch.
            dt = DALUse.Query(strSQL).Tables[0];
            return dt;
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="strType"></param>
        /// <param name="strCode"></param>
        /// <param name="strName"></param>
        /// <param name="strScore"></param>
        /// <param name="strStandard"></param>
        /// <param name="strCheck"></param>
        /// <returns></returns>
        public static bool InsertEmrErrorDict(string strType, string strCode, string strName,
            string strScore, string strStandard, string strCheck)
        {
            bool b = false;
            string strSQL = string.Empty;
            if (strType != "" && strCode != "")
            {
                // The duplicate count runs outside the try, so a failure here propagates. Only a
                // failure during the insert is swallowed and returns false.
                strSQL = "select count(*) from emr_error_dict where ERROR_TYPE_CODE='" + SafeSql(strType.Trim()) + "' and ERROR_CODE='" +
                    SafeSql(strCode.Trim()) + "'";
                if (DALUse.GetCount(strSQL) <= 0)
                {
                    try
                    {
                        strSQL = "";
                        // Columns are written in argument order: type code, error code, name,
                        // score, standard, check flag.
                        strSQL = " insert into emr_error_dict (ERROR_TYPE_CODE,ERROR_CODE,ERROR_NAME,ERROR_SCORE,ERROR_STANDARD,IS_CHECK_ERROR) ";
                        strSQL += " VALUES ('" + SafeSql(strType.Trim()) + "','" + SafeSql(strCode.Trim()) + "','" + SafeSql(strName.Trim()) + "', ";
                        strSQL += "'" + SafeSql(strScore.Trim()) + "','" + SafeSql(strStandard.Trim()) + "','" + SafeSql(strCheck.Trim()) + "')";
                        if (DALUse.ExecuteSql(strSQL) > 0)
                        {
                            b = true;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return b;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="strType"></param>
        /// <param name="strCode"></param>
        /// <param name="strName"></param>
        /// <param name="strScore"></param>
        /// <param name="strStandard"></param>
        /// <param name="strCheck"></param>
        /// <returns></returns>
        public static bool UpdateEmrErrorDict(string strType, string strCode, string strName,
            string strScore, string strStandard, string strCheck, string strTypey,string strCodey)
        {
            bool b = false;
            string strSQL = string.Empty;
            if (strType!="" && strCode!="")
            {
                try
                {
                    // Counts the rows that already hold the new key. Example: editing (A,01) to
                    // (A,02) while (A,02) exists gives a count of 1 against a limit of 1, so
                    // nothing is updated and the method returns false. Keeping (A,01) unchanged
                    // gives a count of 1 against a limit of 2, so the update runs.
                    strSQL = "select count(*) from emr_error_dict where ERROR_TYPE_CODE='"+SafeSql(strType.Trim())+"' and ERROR_CODE='"+
                        SafeSql(strCode.Trim())+"'";
                    // The row being edited is the only one allowed to hold its own key already.
                    if (DALUse.GetCount(strSQL) < (strType.Trim() == strTypey.Trim() && strCode.Trim() == strCodey.Trim() ? 2 : 1))
                    { 
                        strSQL = "";
                        strSQL = "update emr_error_dict set ERROR_TYPE_CODE='" + SafeSql(strType.Trim()) + "',ERROR_CODE='" +
                            SafeSql(strCode.Trim()) + "',";
                        strSQL += " ERROR_NAME='" + SafeSql(strName.Trim()) + "',ERROR_SCORE='" + SafeSql(strScore.Trim()) + "',";
                        strSQL += " ERROR_STANDARD='" + SafeSql(strStandard.Trim()) + "',IS_CHECK_ERROR='" + SafeSql(strCheck.Trim()) + "'";
                        // The row is located by its old key, strTypey/strCodey, so the key columns
                        // themselves can be changed.
                        strSQL += " WHERE ERROR_TYPE_CODE='" + SafeSql(strTypey.Trim()) + "' AND ERROR_CODE='" + SafeSql(strCodey.Trim()) + "'";
                        if (DALUse.ExecuteSql(strSQL) > 0)
                        {
                            b = true;
                        }
                    }
                }
                catch
                { 
                }
            }
            return b;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="strType"></param>
        /// <param name="strCode"></param>
        /// <returns></returns>
        public static bool DeleteEmrErrorDict(string strType, string strCode)
        {
            bool b = false;
            string strSQL = string.Empty;
            // Proceeds when either value is non-empty, yet both are still matched, so an empty one
            // is compared as ''.
            if (strType != "" || strCode != "")
            {
                try
                {
                    strSQL = "DELETE emr_error_dict where ERROR_TYPE_CODE='"+SafeSql(strType.Trim())+"'";
                    strSQL +=" AND ERROR_CODE='"+SafeSql(strCode.Trim())+"'";
                    if (DALUse.ExecuteSql(strSQL) > 0)
                    {
                        b = true;
                    }

                }
                catch
                { }
            }
            return b;
        }

        #endregion
        #region AddData
        /// <summary>
        /// 普通节点添加
        /// </summary>
        /// <param name="strCode"></param>
        /// <param name="strName"></param>
        /// <param name="strType"></param>
        /// <param name="strIndex"></param>
        /// <param name="strDimageindex"></param>
        /// <returns></returns>
        public static bool AddData(string strCode, string strName, string strType, string strIndex, string strDimageindex)
        {
            bool b = false;
            string strSQL = string.Empty;
            // The duplicate check needs both code and name to match. An existing code with a
            // different name passes it, and whether that insert then succeeds depends on the
            // table's own constraints.
            strSQL = "select count(*) from emr_catalog_dict where catalog_code='" + SafeSql(strCode) + "' and catalog_name='"
                + SafeSql(strName) + "'";
            if (DALUse.GetCount(strSQL) <= 0)
            {
                // Values are inserted untrimmed, exactly as passed.
                strSQL = "insert into emr_catalog_dict (catalog_code,catalog_name,catalog_type,imageindex,selectedimageindex)";
                strSQL += "values ('" + SafeSql(strCode) + "','" + SafeSql(strName) + "','" + SafeSql(strType) + "',";
                strSQL += "'" + SafeSql(strIndex) + "','" + SafeSql(strDimageindex) + "')";
                if (DALUse.ExecuteSql(strSQL) > 0)
                {
                    b = true;
                }
            }
            return b;
        }

        #endregion

        #region DeleteData
        /// <summary>
        /// 删除节点
        /// </summary>
        /// <param name="strCode"></param>
        /// <returns></returns>
        public static bool DeleteData(string strCode)
        {
            bool b = false;
            string strSQL = string.Empty;
            // Only the dictionary row is removed. Rows in emr_catalog_by_module or
            // emr_catalog_read_write that use this code are not touched here.
            strSQL = "delete emr_catalog_dict where catalog_code='" + SafeSql(strCode) + "' ";
            if (DALUse.ExecuteSql(strSQL) > 0)
            {
                b = true;
            }
            return b;
        }
        #endregion

        #region UpdateData
        /// <summary>
        /// 修改节点
        /// </summary>
        /// <param name="strCode"></param>
        /// <param name="strName"></param>
        /// <param name="strType"></param>
        /// <param name="strIndex"></param>
        /// <param name="strDimageindex"></param>
        /// <returns></returns>
        public static bool UpdateData(string strCode, string strName, string strType, string strIndex, string strDimageindex)
        {
            bool b = false;
            string strSQL = string.Empty;
            // catalog_code is both set and matched with the same value, so this can change the
            // name, type and image indices but never the code itself.
            strSQL = " update emr_catalog_dict set catalog_code='" + SafeSql(strCode) + "',catalog_name='" + SafeSql(strName) + "',catalog_type='" + SafeSql(strType) + "',";
            strSQL += "imageindex='" + SafeSql(strIndex) + "',selectedimageindex='" + SafeSql(strDimageindex) + "' where catalog_code='" + SafeSql(strCode) + "'";
            if (DALUse.ExecuteSql(strSQL) > 0)
            {
                b = true;
            }
            return b;
        }
        #endregion

        #region FillNode

        /// <summary>
        /// 查询病历节点
        /// </summary>
        /// <returns></returns>
        public static DataTable FillNode()
        {
            DataTable dt = new DataTable();
            try
            {
                // Returns only dictionary entries whose catalog_type is '2'; a failure returns an
                // empty table.
                dt = DALUse.Query("select catalog_code,catalog_name from emr_catalog_dict  where catalog_type='2'").Tables[0];
            }
            catch (Exception ex)
            {
                Type filetype;
                filetype = ex.GetType();
            }
            return dt;
        }
        #endregion

        #region FillAddSonNode
        /// <summary>
        /// 查找病历节点下的文档
        /// </summary>
        /// <param name="strSonNode"></param>
        /// <returns></returns>
        public static DataTable FillAddSonNode(string strSonNode)
        {
            string strSQL = string.Empty;
            DataTable dt = new DataTable();
            // Only "" is rejected; the value is matched against mr_class untrimmed.
            if (strSonNode != "")
            {
                strSQL = "select TEMPLET_ID,MR_NAME,ACCESS_PATH from mr_templet_index where mr_class='" + SafeSql(strSonNode) + "'";
                dt = DALUse.Query(strSQL).Tables[0];
            }
            return dt;
        }

        #endregion

        #region 下拉框 mr_templet_index

        /// <summary>
        /// 下拉框数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetTemplet()
        {
            DataTable dt = new DataTable();
            // Restricted to the two mr_class values listed. The columns are aliased
            // codeitem/codename for binding to the drop-down.
            string strSQL = "select t.mr_code as codeitem,t.templet_file_name as codename from mr_templet_index t where t.mr_class in ('AB','AH') ";
            dt = DALUse.Query(strSQL).Tables[0];
            return dt;
        }

        #endregion

        #region mr_file_index
        /// <summary>
        /// mr_file_index
        /// </summary>
        /// <param name="mrcode"></param>
        /// <returns></returns>
        public static DataTable GetMrFIle(string mrcode)
        {
            DataTable dt = new DataTable();

            // Returns every column of the file index rows for one mr_code, so the column set
            // follows the table.
            string strSQL = "select * from mr_file_index t where t.mr_code='" + SafeSql(mrcode) + "' ";
            dt = DALUse.Query(strSQL).Tables[0];
            return dt;
        }

        #endregion

        /// <summary>
        /// 查询病人数据
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="strFrom"></param>
        /// <returns></returns>
        public static DataTable getCatalogedPatient(string strWhere, string strFrom,bool IsOUT)
        {
            DataTable dt = new DataTable();
            DataSet ds = new DataSet();
            // DISTINCT removes repeated patient and visit rows that extra tables joined in through
            // strFrom could produce.
            string strSQL = "SELECT DISTINCT PAT_MASTER_INDEX.PATIENT_ID,PAT_MASTER_INDEX.INP_NO,PAT_MASTER_INDEX.NAME,PAT_MASTER_INDEX.SEX,PAT_MASTER_INDEX.DATE_OF_BIRTH,PAT_VISIT.VISIT_ID,PAT_VISIT.ADMISSION_DATE_TIME,";
                          strSQL += " PAT_VISIT.DEPT_ADMISSION_TO,PAT_VISIT.DISCHARGE_DATE_TIME,PAT_VISIT.DOCTOR_IN_CHARGE,PAT_VISIT.ATTENDING_DOCTOR,PAT_VISIT.DIRECTOR,";
                 // AGE is a constant one-space column and is not computed here.
                 strSQL +="  ' ' as AGE,DEPT_DICT.DEPT_NAME";
                 // strFrom is appended straight after DEPT_DICT, so extra tables must start with a
                 // comma, e.g. ", MR_ON_LINE".
                 strSQL += "   FROM PAT_MASTER_INDEX,PAT_VISIT,DEPT_DICT " +strFrom;
                 strSQL += "  WHERE (PAT_MASTER_INDEX.PATIENT_ID = PAT_VISIT.PATIENT_ID)";
            // IsOUT chooses which department is joined and shown: the discharge department when
            // true, the admission department otherwise.
            if (IsOUT)
            {
                strSQL += "    AND (PAT_VISIT.DEPT_DISCHARGE_FROM = DEPT_DICT.DEPT_CODE)";
            }
            else
            {
                strSQL += "    AND (PAT_VISIT.DEPT_ADMISSION_TO = DEPT_DICT.DEPT_CODE)";
            }
            // strWhere is appended after the join conditions, so it must start with " AND ...", or
            // be empty to list everything.
            strSQL += strWhere;
            strSQL += " ORDER BY  PAT_MASTER_INDEX.PATIENT_ID";
            try
            {
                // If the query throws, ds stays the empty DataSet created above, so Tables.Count
                // is 0 and an empty table is returned.
                ds = DALUse.Query(strSQL);
            }
            catch
            { 
            }
            if (ds.Tables.Count > 0)
                dt = ds.Tables[0];
            return dt;
        }

        /// <summary>
        /// 首页归档后，显示打印归档菜单
        /// </summary>
        /// <param name="settingid"></param>
        /// <returns></returns>
        public static bool CommonJudge(string settingid)
        {
            bool isHaveSetFile = false;
            // Reads one setting value by its id from goal_setting_table.
            string sql = "select settingvalue from goal_setting_table where settingid='" + SafeSql(settingid) + "'  ";
            object objset = DALUse.GetSingle(sql);
            if (objset != null)
            {
                // True only when the value's text is exactly "1"; a missing row or any other value
                // gives false.
                if (objset.ToString() == "1")
                {
                    isHaveSetFile = true;
                }
            }
            return isHaveSetFile;
        }
    }
}
