-- Tables of schema mis in database mis1 (the program's logical databases MIS1, MIS1_T and
-- the per-year MISxx copies). Columns and types follow the code (gaps/sql.md section 2): dates
-- are Buddhist-year text 'yyyy-mm-dd' in char(10), so '' and ' ' compare equal as in SQL
-- Server; one-letter flags (Chk, *_Stt, Used_Status) are char(1); amounts and counts are
-- numeric (integer where the code's field sets say int). Names are unquoted, so they fold to
-- lower case and the code's mixed-case names find them.
-- Columns are listed alphabetically, except in tables the code uses by position (inserts
-- without a column list, select * read as Rows[i][n]): there they come in the code's order.
create schema if not exists mis;

create extension if not exists citext;

create table mis.activity (
  act_id varchar,
  fund_id varchar
);

create table mis.activitypaid2 (
  cutpaid_no varchar,
  dep_id varchar
);

create table mis.asset1 (
  actor_name varchar,
  age numeric,
  asclass_id varchar,
  asset_detail varchar,
  asset_id varchar,
  asset_intype varchar,
  asset_lot_no varchar,
  asset_model varchar,
  asset_name varchar,
  asset_num numeric,
  asset_price numeric,
  asset_unit varchar,
  astype_id varchar,
  budget_id varchar,
  budget_type_id varchar,
  chk char(1),
  dep_id varchar,
  dep_name varchar,
  drate numeric,
  edit_user varchar,
  fund_id varchar,
  guarantee_detail varchar,
  guarantee_end_date char(10),
  last_price numeric,
  location_name varchar,
  max_age numeric,
  old_id varchar,
  outof_amount numeric,
  outof_date char(10) default ' ', -- blank: not written off
  outof_remark varchar,
  outof_user varchar,
  po_date char(10),
  po_no varchar,
  post_date char(10),
  post_time char(8),
  refer_date char(10),
  refer_no varchar,
  regist_date char(10),
  regist_user varchar,
  regist_year varchar,
  subdep_name varchar,
  supp_id varchar,
  supp_name varchar,
  used_status char(1),
  used_status_name varchar,
  user_id varchar,
  vd_last_cal varchar,
  vd_peryear numeric,
  vd_total numeric
);

create table mis.asset1_buyset (
  asset_amount numeric,
  asset_id varchar,
  buy_amount numeric,
  chk char(1),
  cutpaid_no varchar,
  item_no varchar,
  remark varchar
);

create table mis.asset1_cusing (
  actor_name varchar,
  actor_pos varchar,
  chk char(1),
  cutpaid_no varchar,
  dep_id varchar,
  dep_name varchar,
  req_date char(10),
  req_no varchar,
  user_id varchar
);

create table mis.asset1_dispose_head (
  acept_date char(10),
  acept_remark varchar,
  acept_stt char(1),
  acept_user varchar,
  actor_name varchar,
  actor_pos varchar,
  adisp_date char(10),
  adisp_no varchar,
  adisp_type varchar,
  check_outof char(1),
  chk char(1),
  delete_date char(10),
  delete_user varchar,
  dispose_amount numeric,
  refer_no varchar,
  remark varchar,
  total_amount numeric,
  user_id varchar
);

create table mis.asset1_dispose_item (
  adisp_no varchar,
  asset_id varchar,
  asset_name varchar,
  asset_price numeric,
  chk char(1),
  dispose_price numeric,
  item_count numeric,
  regist_date char(10),
  remark varchar
);

create table mis.asset1_fac_head (
  acept_date char(10),
  acept_dep_id varchar,
  acept_remark varchar,
  acept_stt char(1),
  acept_user varchar,
  actor_name varchar,
  actor_pos varchar,
  afac_date char(10),
  afac_no varchar,
  asset_detail varchar,
  chk char(1),
  delete_date char(10),
  delete_user varchar,
  dep_id varchar,
  dep_name varchar,
  remark varchar,
  used_status_name varchar,
  user_id varchar
);

create table mis.asset1_fac_item (
  afac_no varchar,
  asset_id varchar,
  asset_name varchar,
  asset_price numeric,
  attfile1 varchar,
  chk char(1),
  facts_remark varchar,
  item_count numeric,
  regist_date char(10),
  used_status char(1)
);

create table mis.asset1_maintenance (
  asset_amount numeric,
  asset_id varchar,
  dep_id varchar,
  dep_name varchar,
  maint_actor varchar,
  maint_amount numeric,
  maint_date char(10),
  maint_detail varchar,
  refer_date char(10),
  refer_no varchar,
  subdep_name varchar,
  user_id varchar
);

create table mis.asset1_pricelist (
  asset_detail varchar,
  asset_name varchar,
  astype_id varchar,
  chk char(1),
  item_count numeric,
  asset_price1 numeric(15,2),
  asset_price2 numeric(15,2),
  asset_price3 numeric(15,2)
);

create table mis.asset1_ret_head (
  acept_date char(10),
  acept_dep_id varchar,
  acept_remark varchar,
  acept_stt char(1),
  acept_user varchar,
  actor_name varchar,
  actor_pos varchar,
  aret_date char(10),
  aret_no varchar,
  asset_detail varchar,
  chk char(1),
  delete_date char(10),
  delete_user varchar,
  dep_id varchar,
  dep_name varchar,
  remark varchar,
  used_status_name varchar,
  user_id varchar
);

create table mis.asset1_ret_item (
  aret_no varchar,
  asset_id varchar,
  asset_name varchar,
  asset_price numeric,
  attfile1 varchar,
  chk char(1),
  item_count numeric,
  regist_date char(10),
  remark varchar,
  return_remark varchar,
  used_status char(1)
);

create table mis.asset1_sellout2_head (
  actor_name varchar,
  adisp_no varchar,
  asell2_date char(10),
  asell2_no varchar,
  base_price numeric,
  chk char(1),
  delete_date char(10),
  delete_user varchar,
  dep_name varchar,
  diff_price numeric,
  req_price numeric,
  supp_id varchar,
  supp_name varchar,
  user_id varchar
);

create table mis.asset1_used (
  actor_name varchar,
  actor_position varchar,
  asset_id varchar,
  attfile1 varchar,
  chk char(1),
  dep_id varchar,
  dep_name varchar,
  end_date char(10),
  end_time char(10),
  location_name varchar,
  post_date char(10),
  post_time char(10),
  refer_no varchar,
  subdep_name varchar,
  user_id varchar,
  vd_total numeric
);

create table mis.asset1_using (
  req_no varchar,
  req_date char(10),
  dep_id varchar,
  dep_name varchar,
  actor_name varchar,
  actor_pos varchar,
  chk char(1),
  date_delete varchar,
  user_delete varchar,
  user_id varchar
);

create table mis.asset1_usingset (
  asset_id varchar,
  chk char(1),
  date_delete varchar,
  location_name varchar,
  req_no varchar,
  subdep_name varchar,
  user_delete varchar
);

create table mis.asset2 (
  actor_name varchar,
  age numeric,
  asclass_id varchar,
  asset_detail varchar,
  asset_id varchar,
  asset_intype varchar,
  asset_lot_no varchar,
  asset_model varchar,
  asset_name varchar,
  asset_num numeric,
  asset_price numeric,
  asset_unit varchar,
  astype_id varchar,
  budget_id varchar,
  budget_type_id varchar,
  dep_id varchar,
  dep_name varchar,
  drate numeric,
  edit_user varchar,
  fund_id varchar,
  guarantee_detail varchar,
  guarantee_end_date char(10),
  last_price numeric,
  location_name varchar,
  max_age numeric,
  old_id varchar,
  outof_amount numeric,
  outof_date char(10) default ' ', -- blank: not written off
  outof_remark varchar,
  outof_user varchar,
  po_date char(10),
  po_no varchar,
  post_date char(10),
  post_time char(8),
  refer_date char(10),
  refer_no varchar,
  regist_date char(10),
  regist_user varchar,
  regist_year varchar,
  req_date char(10),
  subdep_name varchar,
  supp_id varchar,
  supp_name varchar,
  used_status char(1),
  vd_last_cal varchar,
  vd_peryear numeric,
  vd_total numeric
);

create table mis.asset2_used (
  actor_name varchar,
  asset_id varchar,
  chk char(1),
  dep_id varchar,
  dep_name varchar,
  end_date char(10),
  end_time char(10),
  location_name varchar,
  post_date char(10),
  post_time char(10),
  subdep_name varchar,
  user_id varchar,
  vd_total numeric
);

create table mis.asset2_using (
  req_no varchar,
  req_date char(10),
  dep_id varchar,
  dep_name varchar,
  actor_name varchar,
  actor_pos varchar,
  asclass_id varchar,
  asset_detail varchar,
  asset_id varchar,
  asset_intype varchar,
  asset_lot_no varchar,
  asset_model varchar,
  asset_name varchar,
  asset_num numeric,
  asset_price numeric,
  asset_unit varchar,
  astype_id varchar,
  astype_name varchar,
  budget_id varchar,
  budgettype_name varchar,
  chk char(1),
  date_delete varchar,
  location_name varchar,
  old_id varchar,
  outof_amount numeric,
  outof_date char(10),
  outof_remark varchar,
  outof_user varchar,
  refer_date char(10),
  refer_no varchar,
  regist_date char(10),
  regist_user varchar,
  regist_year varchar,
  subdep_name varchar,
  supp_id varchar,
  supp_name varchar,
  used_status char(1),
  user_delete varchar,
  user_id varchar
);

create table mis.asset2_usingset (
  asset_id varchar,
  chk char(1),
  date_delete varchar,
  location_name varchar,
  req_no varchar,
  subdep_name varchar,
  user_delete varchar
);

create table mis.asset_budgettype (
  budgettype_id char(1),
  budgettype_name varchar(255),
  actor_position varchar,
  astype_name varchar,
  budgetsubtype_id char(1),
  budgettype_set varchar(25),
  budgettype_shortname varchar(50),
  budgettype_stt char(1),
  chk char(1),
  cutpaid_no varchar,
  post_date char(10),
  used_status char(1),
  vc_date char(10),
  vc_no varchar
);

create table mis.asset_buytype (
  abt_id varchar(6),
  abt_name varchar(100),
  chkitem char(1)
);

create table mis.asset_cutouttype (
  chk char(1),
  cutouttype_id char(1),
  cutouttype_name varchar(50),
  dep_id varchar
);

create table mis.asset_departgps (
  building_name varchar(255),
  chk char(1),
  dep_id varchar(5),
  dep_name varchar(255),
  ggm_latitude varchar(15),
  ggm_longitude varchar(15),
  ggm_zoom varchar(10),
  gps varchar,
  post_date varchar(10),
  user_id varchar(5)
);

create table mis.asset_department (
  chk char(1),
  dep_code varchar(2),
  dep_id varchar(5),
  dep_name varchar(255),
  dep_set varchar(255)
);

create table mis.asset_doctype (
  doctype_id char(2),
  doctype_name varchar(128),
  doctype_stt char(1)
);

create table mis.asset_fsn1 (
  asclass_id varchar(5),
  asexp_id varchar(6),
  asgroup_id char(1),
  astype_detail varchar(512),
  astype_id varchar(13),
  astype_name varchar(255),
  astype_price numeric(15,2),
  chk char(1),
  gpsc_id varchar(14),
  runno integer,
  unit_id varchar(3),
  unit_name varchar(50)
);

create table mis.asset_intype (
  asset_id varchar,
  asset_intype_id char(1),
  asset_intype_name varchar(255),
  astype_name varchar,
  budgettype_id varchar,
  budgettype_name varchar,
  req_count numeric
);

create table mis.asset_yearset (
  budget_year varchar(4),
  chk char(1),
  post_date varchar(10),
  user_id varchar(5)
);

create table mis.assetcal1 (
  asset_id varchar,
  cal_date char(10),
  chk char(1),
  vd_cal_amt numeric(15,2),
  vd_total_amt numeric(15,2),
  bal_amt numeric(15,2),
  costperday numeric(15,2),
  max_age numeric
);

create table mis.assetchecker1_head (
  byear varchar,
  check_no varchar,
  chk char(1),
  command_date char(10),
  command_no varchar,
  post_date char(10),
  post_time char(8),
  post_user varchar,
  remark varchar,
  start_date char(10),
  stop_date char(10)
);

create table mis.assetchecker1_item (
  byear varchar,
  check_no varchar,
  checker_name varchar,
  checker_postition varchar,
  chk char(1),
  dep_id varchar,
  order_no integer,
  p_id varchar,
  person_position varchar,
  post_date char(10),
  post_time char(8),
  post_user varchar
);

create table mis.assetchecker2_head (
  byear varchar,
  check_no varchar,
  chk char(1),
  command_date char(10),
  command_no varchar,
  post_date char(10),
  post_time char(8),
  post_user varchar,
  remark varchar
);

create table mis.assetchecker2_item (
  byear varchar,
  check_no varchar,
  checker_name varchar,
  checker_postition varchar,
  chk char(1),
  order_no integer,
  p_id varchar,
  person_position varchar,
  post_date char(10),
  post_time char(8),
  post_user varchar
);

create table mis.assetclass (
  asclass_id varchar(5),
  asclass_name varchar(120),
  acc_no varchar(10),
  asset_intype_name varchar,
  asset_subtype char(1),
  astype_name varchar,
  budgettype_name varchar,
  drate numeric(6,2),
  fundcenter_name varchar,
  max_age integer,
  used_status_name varchar
);

create table mis.assetdepm (
  asname varchar,
  chk char(1),
  dep_id varchar,
  dep_name varchar,
  remark varchar
);

create table mis.assetexpenses (
  acc_no varchar(10),
  asexp_id varchar(6),
  asexp_name varchar(120),
  asgroup_id char(1),
  chk char(1),
  gpsc_id varchar
);

create table mis.assetgroup (
  asgroup_id char(1),
  asgroup_name varchar(255),
  chk char(1)
);

create table mis.assetholder (
  asset_id varchar,
  post_date char(10),
  post_time char(8),
  actor_name varchar,
  actor_position varchar,
  dep_id varchar,
  dep_name varchar,
  chk char(1)
);

create table mis.assetrunno (
  asclass_id varchar,
  astype_id varchar,
  byear varchar,
  no1 numeric,
  no2 numeric,
  no3 numeric,
  no4 numeric
);

create table mis.assetrunno2 (
  ad1_no integer,
  ad2_no integer,
  ad3_no integer,
  ar1_no integer,
  ar2_no integer,
  byear varchar(4) primary key,
  ma1_no integer,
  ma2_no integer,
  req2_no integer,
  req3_no integer,
  req4_no integer,
  req_no integer,
  tran2_no integer,
  tran_no integer
);

create table mis.assetrunnom (
  asclass_id varchar,
  astype_id varchar,
  byear varchar
);

create table mis.assetrunnom2 (
  byear varchar,
  budgettype_id varchar,
  dep_id varchar,
  asclass_id varchar,
  astype_id varchar,
  no1 varchar,
  no2 varchar,
  no3 varchar,
  no4 varchar
);

create table mis.assetsellcomm1_head (
  byear varchar,
  check_no varchar,
  command_type varchar,
  command_no varchar,
  command_date char(10),
  command_subject varchar,
  post_user varchar,
  chk char(1)
);

create table mis.assetsellcomm1_item (
  byear varchar,
  check_no varchar,
  command_type varchar,
  order_no integer,
  board_name varchar,
  person_position varchar,
  board_postition varchar,
  p_id varchar,
  post_user varchar,
  chk char(1)
);

create table mis.assettype (
  asclass_id varchar,
  astype_id varchar,
  astype_name varchar,
  budgettype_id varchar
);

create table mis.assettypem (
  asset_intype_id varchar,
  astype_id varchar,
  astype_name varchar
);

create table mis.assetustatus (
  asset_id varchar,
  astype_id varchar,
  budgettype_id varchar,
  used_status char(1),
  used_status_name varchar
);

create table mis.budgettype (
  budgettype_id varchar,
  budgettype_name varchar,
  astype_id varchar,
  tax_no varchar
);

create table mis.contractcolla (
  chk char(1),
  contract_date char(10),
  contract_item varchar(255),
  contract_no varchar(25),
  contract_total numeric(15,2),
  contract_type char(1),
  guarantee_date char(10),
  guarantee_duedate char(10),
  guarantee_refer varchar(255),
  guarantee_returndate char(10),
  guarantee_total numeric(15,2),
  guarantee_type char(1),
  post_date varchar(10),
  supp_id varchar(13),
  supp_name varchar(255),
  user_id varchar(5)
);

create table mis.department (
  dep_id varchar,
  dep_name varchar,
  unit_id varchar,
  unit_name varchar
);

create table mis.fundcenter (
  asset_intype_id varchar,
  budgettype_id varchar,
  fundcenter_id varchar,
  fundcenter_name varchar
);

create table mis.gf_account (
  account_name varchar,
  account_no varchar
);

create table mis.gf_bank (
  bank_id varchar,
  bank_name varchar
);

create table mis.gf_buy_asset1 (
  actor_name varchar,
  asclass_id varchar,
  asset_detail varchar,
  asset_id varchar,
  asset_lot_no varchar,
  asset_name varchar,
  asset_num numeric,
  asset_price numeric,
  asset_unit varchar,
  astype_id varchar,
  budget_type_id varchar,
  budgettype_id varchar,
  cutpaid_no varchar,
  dep_id varchar,
  dep_name varchar,
  fund_id varchar,
  guarantee_detail varchar,
  guarantee_end_date char(10),
  item_no integer,
  location_name varchar,
  refer_date char(10),
  refer_no varchar,
  regist_date char(10),
  regist_user varchar,
  regist_year varchar,
  resv_no varchar,
  subdep_name varchar,
  supp_id varchar,
  supp_name varchar
);

create table mis.gf_buy_asset2 (
  chk char(1),
  count_no numeric,
  cutpaid_no varchar,
  detail varchar,
  item_count numeric,
  item_no integer,
  remark varchar,
  resv_no varchar,
  serial_no varchar
);

create table mis.gf_buy_checker (
  cutpaid_no varchar,
  item_no integer,
  check_status char(1),
  remark varchar,
  post_date char(10),
  post_user varchar,
  update_user varchar,
  chk char(1)
);

create table mis.gf_buy_head (
  act_id varchar,
  budget_year varchar,
  chk char(1),
  cutpaid_date char(10),
  cutpaid_no varchar,
  dep_id varchar,
  dep_name varchar,
  item_no varchar,
  pgi_id varchar,
  resv_no varchar,
  unit_name varchar,
  vat_rate numeric,
  buy_name1 varchar,
  buy_rem1 varchar,
  pbuytype_id varchar
);

create table mis.gf_buy_item (
  cutpaid_no varchar,
  dep_id varchar,
  item varchar,
  item_no integer,
  num numeric,
  pbuytype_id varchar,
  price numeric,
  resv_no varchar,
  supp_id varchar,
  unit_id varchar,
  vat_amount numeric,
  vat_type numeric,
  attfile1 varchar,
  attfile2 varchar,
  chk char(1),
  total_amt numeric(15,2)
);

create table mis.gf_gpsc (
  asexp_name varchar,
  gpsc varchar,
  gpsc_id varchar,
  gpsc_name varchar
);

-- user_id compares without regard to case, as on SQL Server: frm_login looks for like 'gf%',
-- the forms test the id for "GF".
create table mis.gf_operator (
  user_id citext,
  user_password varchar,
  user_name varchar,
  user_department varchar(5),
  user_right varchar
);

create table mis.gf_paid_gitem (
  budgettype_name varchar,
  dep_name varchar,
  pgi_id varchar,
  pgi_name varchar,
  pgtype_name varchar,
  supp_name varchar,
  unit_name varchar
);

create table mis.gf_po_head (
  asset_id varchar,
  cutpaid_no varchar,
  resv_no varchar,
  po_no varchar,
  po_date char(10)
);

create table mis.gf_prodata (
  gf3_version varchar
);

create table mis.gf_suppbank (
  acc_name varchar,
  acc_no varchar,
  bank_id varchar,
  tax_no varchar
);

create table mis.gf_supplier (
  tax_no varchar,
  supp_id varchar,
  supp_name varchar,
  supp_address varchar,
  owner_name varchar,
  supp_type varchar,
  dep_id varchar,
  supp_status varchar
);

create table mis.gf_unit (
  unit_id varchar,
  unit_name varchar,
  chk char(1),
  dep_id varchar,
  pgi_id varchar,
  pgtype_id varchar
);

create table mis.gf_vcpay2 (
  vc_no varchar,
  vc_date char(10),
  cutpaid_no varchar,
  refer_no varchar,
  refer_date char(10),
  supp_id varchar,
  budgettype_id char(1),
  chk char(1)
);

create table mis.meterial (
  act_id varchar,
  chk char(1),
  cutpaid_no varchar,
  dep_id varchar,
  in_date char(10),
  item_count numeric,
  pgi_id varchar,
  pgtype_id char(14),
  pgtype_name varchar,
  supp_id varchar,
  unit_id varchar
);

create table mis.meterial_in (
  act_id varchar,
  attfile1 varchar,
  attfile2 varchar,
  chk char(1),
  cutpaid_no varchar,
  date_save char(10),
  dep_id varchar,
  detail varchar,
  edit_user varchar,
  item varchar,
  item_count numeric,
  mt_date char(10),
  num numeric,
  numl numeric,
  pbuytype_id varchar,
  pbuytype_name varchar,
  pgtype_id char(14),
  price numeric,
  refer_no varchar,
  regist_user varchar,
  remark varchar,
  sub_dep_id varchar,
  sub_dep_name varchar,
  supp_id varchar,
  total numeric,
  unit_id varchar,
  vc_name varchar
);

create table mis.meterial_out_h (
  chk char(1),
  cutpaid_no varchar,
  delete_date char(10),
  delete_user varchar,
  dep_name varchar,
  in_num numeric,
  in_price numeric,
  in_total numeric,
  inc_in_num numeric,
  inc_in_price numeric,
  inc_in_total numeric,
  inc_out_numl numeric,
  inc_out_price numeric,
  inc_out_total numeric,
  item_count numeric,
  mt_date char(10),
  mt_no varchar,
  out_numl numeric,
  out_price numeric,
  out_total numeric,
  pgtype_id varchar,
  pgtype_name varchar,
  regist_user varchar,
  unit_name varchar,
  use_location varchar,
  vc_dep varchar,
  vc_name varchar
);

create table mis.meterial_out_head (
  actor_department varchar,
  actor_name varchar,
  mt_date char(10),
  mt_no varchar,
  user_id varchar,
  use_location varchar,
  chk char(1)
);

create table mis.meterial_out_i (
  chk char(1),
  cutpaid_no varchar,
  dep_id varchar,
  in_num numeric,
  in_total numeric,
  inc_in_num numeric,
  inc_in_total numeric,
  inc_out_numl numeric,
  inc_out_total numeric,
  item varchar,
  item_count numeric,
  mt_count serial, -- no form writes it: the line's number, given by the database
  mt_no varchar,
  num numeric,
  numl numeric,
  out_numl numeric,
  out_total numeric,
  price numeric,
  total numeric,
  unit_id varchar
);

create table mis.meterial_out_item (
  mt_no varchar,
  mt_count integer,
  cutpaid_no varchar,
  item_count integer,
  item varchar,
  price numeric,
  numl numeric,
  unit_id varchar,
  dep_id varchar,
  total numeric,
  chk char(1)
);

create table mis.meterial_runno (
  byear varchar,
  runno1 numeric
);

create table mis.paidsubtype (
  paidsubtype_id char(2),
  paidsubtype_name varchar(128)
);

create table mis.personal (
  chk char(1),
  dep_id varchar(5),
  depsubname varchar(128),
  emp_code varchar(8),
  f_name varchar(80),
  l_name varchar(80),
  p_id varchar(13),
  p_name varchar(50),
  position varchar(128)
);

-- mis.asset2_1 is only read, with the columns of mis.asset2 (frm_Asset2_Report.cs).
create table mis.asset2_1 (like mis.asset2 including defaults);

-- Views the code reads; their definitions are not in the code, so they are built over the
-- tables that hold the columns they show.
-- Voucher payments per purchase (vc_no, vc_date, refer_no/date, supplier), with the purchase
-- head's Chk as h_chk.
create view mis.v_vcpay2_item as
  select p.cutpaid_no, p.vc_no, p.vc_date, p.refer_no, p.refer_date, p.supp_id,
         coalesce(s.supp_name, ' ') as supp_name, h.act_id, p.budgettype_id,
         b.budgettype_name, coalesce(h.chk, p.chk) as h_chk
  from mis.gf_vcpay2 p
  left join mis.gf_buy_head h on h.cutpaid_no = p.cutpaid_no
  left join mis.gf_supplier s on s.tax_no = p.supp_id
  left join mis.asset_budgettype b on b.budgettype_id = p.budgettype_id;

-- Purchase items with their head's year and activity.
create view mis.v_gf_buy_item as
  select i.*, h.budget_year, h.act_id, h.cutpaid_date
  from mis.gf_buy_item i
  left join mis.gf_buy_head h on h.cutpaid_no = i.cutpaid_no;

-- Supplier bank accounts with the bank's name (FormAddSupplier.cs).
create view mis.v_gf_suppbank as
  select a.tax_no, a.acc_no, a.acc_name, a.bank_id, k.bank_name
  from mis.gf_suppbank a
  left join mis.gf_bank k on k.bank_id = a.bank_id;
