-- What the program needs to start: one operator (login form frm_login.cs: user_id starting
-- with 'GF'), the mis.gf_ProData row whose gf3_version equals the program's version
-- (ProjectPublicDatas.getSoftwareVersion(), the assembly version 1.0.0.0), and the current
-- budget year for the budget-year lookup, with its running-number rows at zero (document numbers
-- of withdrawals, transfers, repairs, returns, disposals and vouchers; consumable withdrawals).
insert into mis.gf_operator (user_id, user_password, user_name, user_department, user_right)
  values ('GF001', 'gf001', 'ผู้ดูแลระบบ', '00101', '1');
insert into mis.gf_prodata (gf3_version) values ('1.0.0.0');
insert into mis.asset_yearset (budget_year, chk, post_date, user_id) values ('2570', ' ', '2569-10-01', 'GF001');
insert into mis.assetrunno2 (byear, ad1_no, ad2_no, ad3_no, ar1_no, ar2_no, ma1_no, ma2_no, req_no, req2_no, req3_no, req4_no, tran_no, tran2_no)
  values ('2570', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
insert into mis.meterial_runno (byear, runno1) values ('2570', 0);
