-- What the program needs to start: one operator (login form frm_login.cs: user_id starting
-- with 'gf'), the mis.gf_ProData row whose gf3_version equals the program's version
-- (ProjectPublicDatas.getSoftwareVersion(), the assembly version 1.0.0.0), and the current
-- budget year for the budget-year lookup.
insert into mis.gf_operator (user_id, user_password, user_name, user_department, user_right)
  values ('gf001', 'gf001', 'ผู้ดูแลระบบ', '00101', '1');
insert into mis.gf_prodata (gf3_version) values ('1.0.0.0');
insert into mis.asset_yearset (budget_year, chk, post_date, user_id) values ('2570', ' ', '2569-10-01', 'gf001');
