-- SYSMANAGEWS 数据库结构（PostgreSQL，代替医院的 Oracle 服务器）
create table applications (application varchar(40), description varchar(100), his_app varchar(40), his_desc varchar(100),
  show_order integer, image_index varchar(10), dll_file varchar(100), dll_model varchar(100), dll_assembly varchar(100),
  visibled varchar(1), picture bytea, focus_picture bytea);
create table users (db_user varchar(40), user_id varchar(40), user_name varchar(40), user_dept varchar(20), create_date timestamp, user_pwd varchar(40));
create table user_dept (user_id varchar(40), user_dept varchar(20));
create table dept_dict (dept_code varchar(20), dept_name varchar(60), input_code varchar(20), display_order varchar(10),
  clinic_attr integer, outp_or_inp integer, dept_emr integer, dept_emr_date_time timestamp);
create table app_special_role (app_special_role_id varchar(20), application varchar(40), role_value varchar(20), role_name varchar(60));
create table users_vs_app_special_role (user_id varchar(40), app_special_role_id varchar(20));
create table emr_catalog_dict (catalog_code varchar(20), catalog_name varchar(100), catalog_type integer, imageindex varchar(10),
  selectedimageindex varchar(10), module_type integer default 0);
create table emr_catalog_by_module (application varchar(40), catalog_code varchar(20), parent_code varchar(20), show_order integer,
  writable_flag integer, user_type varchar(2), role_value varchar(20));
create table emr_catalog_function_dict (function_id varchar(20), function_name varchar(60));
create table emr_catalog_read_write (catalog_code varchar(20), read_write integer, function_id varchar(20));
create table emr_error_type (error_type_code varchar(10), error_type varchar(60));
create table emr_error_dict (error_type_code varchar(10), error_code integer, error_name varchar(200), error_score varchar(10),
  error_standard varchar(200), is_check_error varchar(1));
create table emr_first_page_item_dict (field_name varchar(60), item_value varchar(60), item_text varchar(100), default_flag varchar(1), show_order integer);
create table emr_dict_master (class_code varchar(20), class_name varchar(60));
create table emr_dict_detail (class_code varchar(20), dict_code varchar(100), dict_name varchar(100), input_code varchar(100),
  order_no varchar(10), coding_schm varchar(20), memo varchar(200));
create table emr_user_login_log (user_name varchar(40), dept_name varchar(60), login_time timestamp, last_synchro_time timestamp);
create table emr_user_operate_monitor_dict (application varchar(40), operate_id varchar(10), operate_desc varchar(100));
create table emr_user_operate_monitor (application varchar(40), operate_id varchar(10), operate_desc varchar(100));
create table emr_user_operate_log (user_id varchar(40), application varchar(40), operate_id varchar(10), operate_date_time timestamp);
create table emr_replace_dict (dept_code varchar(20), findtext varchar(200), targettext varchar(200), target varchar(20), source varchar(20),
  layerno varchar(10), findtype varchar(10), frombegin integer, sort integer);
create table emr_templet_register_item_dict (item_type varchar(20), item_name varchar(200));
create table spec_symbol_dict (symbol varchar(20), show_toolbar integer, show_order integer);
create table mr_templet_index (templet_id varchar(40), mr_name varchar(100), access_path varchar(200), mr_class varchar(20),
  mr_code varchar(20), templet_file_name varchar(100));
create table pat_master_index (patient_id varchar(20), inp_no varchar(20), name varchar(40), sex varchar(4), date_of_birth timestamp,
  birth_place varchar(60), mailing_address varchar(100), next_of_kin varchar(40), relationship varchar(20), next_of_kin_addr varchar(100));
create table pat_visit (patient_id varchar(20), visit_id integer, admission_date_time timestamp, dept_admission_to varchar(20),
  discharge_date_time timestamp, dept_discharge_from varchar(20), doctor_in_charge varchar(40), attending_doctor varchar(40),
  director varchar(40), charge_type varchar(20), follow_indicator integer, follow_interval varchar(10), follow_interval_units varchar(10),
  follow_over_date_time timestamp, mr_doctor_part_status integer, mr_nurse_part_status integer, mr_back_man varchar(40),
  mr_back_date_time timestamp, paper_mr_receive_date timestamp, paper_mr_receive_oper_date timestamp, paper_mr_receive_operator varchar(40),
  paper_mr_returner varchar(40), mr_score varchar(10), paper_mr_offset_days integer, request_doctor_id varchar(40),
  parent_doctor_id varchar(40), super_doctor_id varchar(40), bed_label varchar(20), bed_no integer);
create table mr_file_index (patient_id varchar(20), visit_id integer, file_no integer, file_name varchar(100), topic varchar(100), mr_code varchar(20));
create table mr_index (patient_id varchar(20), visit_id integer, mr_status varchar(1));
create table pats_in_hospital (patient_id varchar(20), visit_id integer, dept_code varchar(20));
create table mr_on_line (patient_id varchar(20), visit_id integer, status varchar(1), request_doctor_id varchar(40), request_date_time timestamp,
  parent_doctor_id varchar(40), super_doctor_id varchar(40), dept_code varchar(20), bed_label varchar(20), bed_no integer);
create table mr_on_line_commit (patient_id varchar(20), visit_id integer, status varchar(1), request_doctor_id varchar(40), request_date_time timestamp,
  parent_doctor_id varchar(40), super_doctor_id varchar(40), dept_code varchar(20), bed_label varchar(20), bed_no integer);
create table emr_online_monitor (patient_id varchar(20), visit_id integer, monitor_item varchar(60), monitor_date_time timestamp);
create table patient_id_ref (table_name varchar(40), column_name varchar(40), related_column_name varchar(40), oper_type varchar(1), serial_no varchar(10));
create table goal_setting_table (settingid varchar(20), settingvalue varchar(100));
create table hospital_config (hospital varchar(100), unit_code varchar(20), location varchar(200));
create table emr_role_group (role_group_id varchar(20), role_group_name varchar(60));
create table emr_role_group_user (role_group_id varchar(20), user_id varchar(40));
create table emr_role_group_menu (role_group_id varchar(20), application varchar(40), menu_name varchar(100));
create table emr_menu_dict (application varchar(40), menu_name varchar(100), menu_text varchar(100));
create table emr_temper_item_dict (item_code varchar(20), item_name varchar(60), item_unit varchar(20), show_order integer);
create table emr_print_log (patient_id varchar(20), visit_id integer, file_name varchar(100), topic varchar(100), print_user varchar(40), print_date_time timestamp);
create table emr_auto_update_file (file_name varchar(100), file_version varchar(40), file_content bytea, update_date_time timestamp);
create table emr_auto_update_log (computer_name varchar(60), file_name varchar(100), file_version varchar(40), update_date_time timestamp);
