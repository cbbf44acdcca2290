-- SYSMANAGEWS 启动与试用所需的最少数据
insert into users (db_user,user_id,user_name,user_dept,create_date,user_pwd) values ('ADMIN','admin','系统管理员','01',now(),'');
insert into user_dept (user_id,user_dept) values ('admin','01');
insert into applications (application,description,show_order,image_index,visibled) values ('SYSMANAGEWS','系统维护工作站',1,'0','1');
insert into dept_dict (dept_code,dept_name,input_code,display_order,clinic_attr,outp_or_inp,dept_emr) values
  ('01','内科','NK','1',0,1,0), ('02','外科','WK','2',0,1,0), ('03','儿科','EK','3',0,1,0);
insert into hospital_config (hospital,unit_code,location) values ('示例医院','000001','');
insert into emr_role_group (role_group_id,role_group_name) values ('01','系统管理员');
insert into emr_role_group_user (role_group_id,user_id) values ('01','admin');
insert into emr_menu_dict (application,menu_name,menu_text) values
  ('SYSMANAGEWS','接口同步IToolStripMenuItem','接口同步'),
  ('SYSMANAGEWS','同步字典ZToolStripMenuItem','同步字典'),
  ('SYSMANAGEWS','同步账户UToolStripMenuItem','同步账户'),
  ('SYSMANAGEWS','同步权限PToolStripMenuItem','同步权限'),
  ('SYSMANAGEWS','同步科室DToolStripMenuItem','同步科室'),
  ('SYSMANAGEWS','同步诊断编码IToolStripMenuItem','同步诊断编码'),
  ('SYSMANAGEWS','同步手术编码OToolStripMenuItem','同步手术编码'),
  ('SYSMANAGEWS','帐号维护ZToolStripMenuItem','字典维护'),
  ('SYSMANAGEWS','用户管理ToolStripMenuItem','用户管理'),
  ('SYSMANAGEWS','医院维护ToolStripMenuItem','医院信息'),
  ('SYSMANAGEWS','科室维护ToolStripMenuItem','科室字典'),
  ('SYSMANAGEWS','字典管理ToolStripMenuItem','首页字典'),
  ('SYSMANAGEWS','emrHisToolStripMenuItem','常用字典'),
  ('SYSMANAGEWS','登陆日志管理ToolStripMenuItem','登陆日志'),
  ('SYSMANAGEWS','合并病人IDToolStripMenuItem','合并病人'),
  ('SYSMANAGEWS','自动质控管理ToolStripMenuItem','自动质控管理'),
  ('SYSMANAGEWS','门诊病人ID号修改ToolStripMenuItem','门诊病人ID号修改'),
  ('SYSMANAGEWS','护理信息字典ToolStripMenuItem','护理信息字典'),
  ('SYSMANAGEWS','模块图片维护ToolStripMenuItem','模块图片维护'),
  ('SYSMANAGEWS','功能点监控维护ToolStripMenuItem','功能点监控维护'),
  ('SYSMANAGEWS','删除异常登陆记录ToolStripMenuItem','删除异常登陆记录'),
  ('SYSMANAGEWS','功能点查询ToolStripMenuItem','功能点查询'),
  ('SYSMANAGEWS','生成表的输入码ToolStripMenuItem','生成表的输入码'),
  ('SYSMANAGEWS','替换项维护ToolStripMenuItem','替换项维护'),
  ('SYSMANAGEWS','特殊符号维护ToolStripMenuItem','特殊符号维护'),
  ('SYSMANAGEWS','维护自动更新文件ToolStripMenuItem','维护自动更新文件'),
  ('SYSMANAGEWS','删除自动更新日志ToolStripMenuItem','删除自动更新日志'),
  ('SYSMANAGEWS','病案维护ToolStripMenuItem','病案维护'),
  ('SYSMANAGEWS','toolStripMenuItem1','病案评分管理'),
  ('SYSMANAGEWS','toolStripMenuItem5','其它功能'),
  ('SYSMANAGEWS','导出XMLToolStripMenuItem','导出XML'),
  ('SYSMANAGEWS','查询打印日志ToolStripMenuItem','查询打印日志'),
  ('SYSMANAGEWS','文件维护ToolStripMenuItem','文件维护'),
  ('SYSMANAGEWS','toolStripMenuItem2','节点设置'),
  ('SYSMANAGEWS','toolStripMenuItem3','文件设置'),
  ('SYSMANAGEWS','toolStripMenuItem4','文件按钮维护'),
  ('SYSMANAGEWS','tsmCommonQuestion','常见问题处理'),
  ('SYSMANAGEWS','帮助HToolStripMenuItem','帮助'),
  ('SYSMANAGEWS','关闭CToolStripMenuItem','关闭'),
  ('SYSMANAGEWS','toolButton用户管理','用户管理'),
  ('SYSMANAGEWS','toolButton角色组管理','角色组管理'),
  ('SYSMANAGEWS','toolButton模块特殊角色','模块特殊角色'),
  ('SYSMANAGEWS','toolButton病案评分设置','病案评分设置'),
  ('SYSMANAGEWS','toolButtonCommitTryMr','科室试用数据处理'),
  ('SYSMANAGEWS','撤销病案提交toolStripButton','撤销科室提交到病案室的病历'),
  ('SYSMANAGEWS','修复时限监控数据toolStripButton','修复时限监控数据'),
  ('SYSMANAGEWS','toolStripButton1','修正随访结束时间');
-- 常见问题处理由 goal_setting_table 控制，不授权
insert into emr_role_group_menu (role_group_id,application,menu_name) select '01',application,menu_name from emr_menu_dict where menu_name<>'tsmCommonQuestion';
insert into emr_user_operate_monitor_dict (application,operate_id,operate_desc) values
  ('SYSMANAGEWS','010','同步字典'),
  ('SYSMANAGEWS','011','同步账户'),
  ('SYSMANAGEWS','012','同步权限'),
  ('SYSMANAGEWS','013','同步科室'),
  ('SYSMANAGEWS','014','同步诊断编码'),
  ('SYSMANAGEWS','015','同步手术编码'),
  ('SYSMANAGEWS','016','医院信息'),
  ('SYSMANAGEWS','017','科室字典'),
  ('SYSMANAGEWS','018','首页字典'),
  ('SYSMANAGEWS','019','常用字典'),
  ('SYSMANAGEWS','020','登陆日志'),
  ('SYSMANAGEWS','021','合并病人'),
  ('SYSMANAGEWS','022','自动质控管理'),
  ('SYSMANAGEWS','023','门诊病人ID号修改'),
  ('SYSMANAGEWS','024','护理信息字典'),
  ('SYSMANAGEWS','025','模块图片维护'),
  ('SYSMANAGEWS','026','功能点监控维护'),
  ('SYSMANAGEWS','027','删除异常登陆记录'),
  ('SYSMANAGEWS','028','功能点查询'),
  ('SYSMANAGEWS','029','节点设置'),
  ('SYSMANAGEWS','030','文件设置'),
  ('SYSMANAGEWS','031','文件按钮维护'),
  ('SYSMANAGEWS','032','用户管理'),
  ('SYSMANAGEWS','033','角色组管理'),
  ('SYSMANAGEWS','034','模块特殊角色'),
  ('SYSMANAGEWS','035','病案评分设置'),
  ('SYSMANAGEWS','036','科室试用数据处理');
insert into emr_catalog_dict (catalog_code,catalog_name,catalog_type,imageindex,selectedimageindex,module_type) values
  ('01','住院病历',1,'0','1',0), ('02','病程记录',2,'0','1',0), ('03','护理记录',2,'0','1',0);
insert into emr_catalog_function_dict (function_id,function_name) values ('01','新建'), ('02','打印'), ('03','删除');
insert into emr_error_type (error_type_code,error_type) values ('1','病历书写'), ('2','病历时限');
insert into emr_dict_master (class_code,class_name) values ('INPUTCODE','生成输入码的表');
insert into emr_dict_detail (class_code,dict_code,dict_name,input_code,order_no,coding_schm) values ('INPUTCODE','01','dept_dict;dept_name;input_code','KSZD','1','拼音');
insert into patient_id_ref (table_name,column_name,related_column_name,oper_type,serial_no) values
  ('pat_visit','patient_id','visit_id','M','1'), ('mr_index','patient_id','visit_id','M','2'), ('mr_on_line','patient_id','visit_id','M','3'),
  ('pats_in_hospital','patient_id','visit_id','M','4'), ('pat_master_index','patient_id','','D','5');
