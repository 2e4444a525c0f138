-- Tables of database eprocurement (the program's DB_eProcurement; no schema prefix, so they
-- live in public). Columns from the dynamic forms Form_PC_ByRunno1, Form_PC_POrunno1 and
-- Form_PC_ContractRunno1.
create table gf_contract_runno (
  budgetyear varchar(4),
  deptype_id varchar(2),
  deptype_name varchar(125),
  runno1 integer,
  runno2 integer,
  runno3 integer,
  runno4 integer
);

create table gf_po_runno (
  budgetyear varchar(4),
  deptype_id varchar(2),
  deptype_name varchar(125),
  runno1 integer,
  runno2 integer,
  runno3 integer,
  runno4 integer,
  runno5 integer,
  runno6 integer,
  runno7 integer,
  runno8 integer,
  runno9 integer
);

create table runno (
  budget_year varchar(4),
  default_chk char(1),
  runno1 integer,
  runno2 integer,
  runno3 integer,
  runno4 integer,
  runno5 integer
);

create table deptype (
  deptype_id varchar(2),
  deptype_name varchar(125)
);
