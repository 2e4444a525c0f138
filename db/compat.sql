-- T-SQL functions and operators the program's SQL text uses, made for PostgreSQL 15
-- (gaps/sql.md sections 3 and 4). Loaded once into each database, in schema public, so
-- unqualified calls find them with the default search_path.
CREATE OR REPLACE FUNCTION public.isnull(anycompatible, anycompatible) RETURNS anycompatible
  LANGUAGE sql IMMUTABLE PARALLEL SAFE AS $$ SELECT coalesce($1, $2) $$;
CREATE OR REPLACE FUNCTION public.len(text) RETURNS integer
  LANGUAGE sql IMMUTABLE PARALLEL SAFE AS $$ SELECT length(rtrim($1, ' ')) $$;
CREATE OR REPLACE FUNCTION public.len(numeric) RETURNS integer
  LANGUAGE sql IMMUTABLE PARALLEL SAFE AS $$ SELECT length($1::text) $$;
CREATE OR REPLACE FUNCTION public.getdate() RETURNS timestamp
  LANGUAGE sql STABLE AS $$ SELECT localtimestamp(3) $$;
CREATE OR REPLACE FUNCTION public.year(timestamp)  RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT extract(year  FROM $1)::int $$;
CREATE OR REPLACE FUNCTION public.month(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT extract(month FROM $1)::int $$;
CREATE OR REPLACE FUNCTION public.day(timestamp)   RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT extract(day   FROM $1)::int $$;
CREATE OR REPLACE FUNCTION public.charindex(text, text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT strpos($2, $1) $$;
CREATE OR REPLACE FUNCTION public."left"(numeric, integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT left($1::text, $2) $$;
CREATE OR REPLACE FUNCTION public."right"(numeric, integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT right($1::text, $2) $$;
-- '+' joins text as in T-SQL; numbers still add.
CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
-- LIKE on a number column (e.g. AssetRunNo2.Req_No like '%..%').
CREATE OR REPLACE FUNCTION public.num_like(numeric, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1::text LIKE $2 $$;
CREATE OR REPLACE FUNCTION public.num_notlike(numeric, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT $1::text NOT LIKE $2 $$;
CREATE OPERATOR public.~~  (LEFTARG = numeric, RIGHTARG = text, FUNCTION = public.num_like,    NEGATOR = OPERATOR(public.!~~));
CREATE OPERATOR public.!~~ (LEFTARG = numeric, RIGHTARG = text, FUNCTION = public.num_notlike, NEGATOR = OPERATOR(public.~~));
