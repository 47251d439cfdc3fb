-- SQL Server stand-in (tests and local runs only): compatibility objects that let PostgreSQL take
-- the T-SQL that the program sends, for what the stand-in does not rewrite itself (SqlRewriter.cs).
-- Run by the stand-in at every start; idempotent. The program's tables live in schema dbo, which
-- the stand-in puts first on the search_path.
CREATE SCHEMA IF NOT EXISTS dbo;
CREATE SCHEMA IF NOT EXISTS sys;
CREATE SCHEMA IF NOT EXISTS tsql_information_schema;

-- GETDATE(): the time of the statement, to the millisecond, as datetime has it
CREATE OR REPLACE FUNCTION dbo.getdate() RETURNS timestamp
    LANGUAGE sql VOLATILE AS $$ SELECT clock_timestamp()::timestamp(3) $$;

-- LEN(s): length without trailing blanks
CREATE OR REPLACE FUNCTION dbo.len(s text) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$ SELECT length(rtrim(s, ' ')) $$;

-- CHARINDEX(find, s [, start])
CREATE OR REPLACE FUNCTION dbo.charindex(find text, s text) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$ SELECT strpos(s, find) $$;
CREATE OR REPLACE FUNCTION dbo.charindex(find text, s text, start integer) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN start IS NULL OR start <= 1 THEN strpos(s, find)
                WHEN strpos(substr(s, start), find) = 0 THEN 0
                ELSE strpos(substr(s, start), find) + start - 1 END $$;

-- ISNULL(a, ''): the result takes a's type, and '' read as a number is 0
CREATE OR REPLACE FUNCTION dbo.tsql_isnull_blank(a text, b text) RETURNS text
    LANGUAGE sql IMMUTABLE AS $$ SELECT COALESCE(a, b) $$;
CREATE OR REPLACE FUNCTION dbo.tsql_isnull_blank(a integer, b text) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$ SELECT COALESCE(a, CASE WHEN b = '' THEN 0 ELSE b::integer END) $$;
CREATE OR REPLACE FUNCTION dbo.tsql_isnull_blank(a bigint, b text) RETURNS bigint
    LANGUAGE sql IMMUTABLE AS $$ SELECT COALESCE(a, CASE WHEN b = '' THEN 0 ELSE b::bigint END) $$;
CREATE OR REPLACE FUNCTION dbo.tsql_isnull_blank(a numeric, b text) RETURNS numeric
    LANGUAGE sql IMMUTABLE AS $$ SELECT COALESCE(a, CASE WHEN b = '' THEN 0 ELSE b::numeric END) $$;

-- string + string
CREATE OR REPLACE FUNCTION dbo.tsql_concat(a text, b text) RETURNS text
    LANGUAGE sql IMMUTABLE AS $$ SELECT a || b $$;
DO $$ BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_operator o JOIN pg_namespace n ON n.oid = o.oprnamespace
                   WHERE o.oprname = '+' AND n.nspname = 'dbo'
                     AND o.oprleft = 'text'::regtype AND o.oprright = 'text'::regtype) THEN
        CREATE OPERATOR dbo.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = dbo.tsql_concat);
    END IF;
END $$;

-- OBJECT_ID(N'[dbo].[TBL_X]') / OBJECT_ID('TBL_X'): the table's oid, NULL when there is none
CREATE OR REPLACE FUNCTION dbo.object_id(name text) RETURNS integer
    LANGUAGE sql STABLE AS $$
    SELECT to_regclass(CASE WHEN position('.' IN n) > 0 THEN n ELSE 'dbo.' || n END)::oid::integer
    FROM (SELECT lower(replace(replace(replace(name, '[', ''), ']', ''), '"', '')) AS n) x $$;

-- OBJECTPROPERTY(id, N'IsUserTable') (and IsView)
CREATE OR REPLACE FUNCTION dbo.objectproperty(id integer, property text) RETURNS integer
    LANGUAGE sql STABLE AS $$
    SELECT CASE lower(property)
             WHEN 'isusertable' THEN (SELECT CASE WHEN c.relkind IN ('r', 'p') THEN 1 ELSE 0 END FROM pg_class c WHERE c.oid = id::oid)
             WHEN 'isview' THEN (SELECT CASE WHEN c.relkind = 'v' THEN 1 ELSE 0 END FROM pg_class c WHERE c.oid = id::oid)
             WHEN 'istable' THEN (SELECT CASE WHEN c.relkind IN ('r', 'p') THEN 1 ELSE 0 END FROM pg_class c WHERE c.oid = id::oid)
           END $$;

-- Catalog views. Names come back in upper case, as the program writes its tables and columns
-- (PostgreSQL keeps the unquoted names in lower case).
CREATE OR REPLACE VIEW sys.objects AS
    SELECT c.oid::integer AS object_id, upper(c.relname)::varchar(128) AS name,
           (CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END)::char(2) AS type,
           (CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'USER_TABLE' END)::varchar(60) AS type_desc,
           1 AS schema_id
    FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
    WHERE n.nspname = 'dbo' AND c.relkind IN ('r', 'p', 'v');

CREATE OR REPLACE VIEW sys.tables AS
    SELECT object_id, name, type, type_desc, schema_id FROM sys.objects WHERE type = 'U';

CREATE OR REPLACE VIEW sys.views AS
    SELECT object_id, name, type, type_desc, schema_id FROM sys.objects WHERE type = 'V';

CREATE OR REPLACE VIEW sys.columns AS
    SELECT c.oid::integer AS object_id, upper(a.attname)::varchar(128) AS name, a.attnum::integer AS column_id,
           (CASE WHEN a.atttypid IN ('varchar'::regtype, 'bpchar'::regtype) AND a.atttypmod > 4 THEN a.atttypmod - 4
                 WHEN a.atttypid IN ('text'::regtype, 'bytea'::regtype) THEN -1
                 WHEN a.atttypid = 'numeric'::regtype THEN CASE WHEN ((a.atttypmod - 4) >> 16) <= 9 THEN 5 WHEN ((a.atttypmod - 4) >> 16) <= 19 THEN 9 WHEN ((a.atttypmod - 4) >> 16) <= 28 THEN 13 ELSE 17 END
                 WHEN a.attlen > 0 THEN a.attlen ELSE -1 END)::smallint AS max_length,
           (CASE WHEN a.atttypid = 'numeric'::regtype AND a.atttypmod > 4 THEN (a.atttypmod - 4) >> 16 ELSE 0 END)::smallint AS precision,
           (CASE WHEN a.atttypid = 'numeric'::regtype AND a.atttypmod > 4 THEN (a.atttypmod - 4) & 65535 ELSE 0 END)::smallint AS scale,
           (NOT a.attnotnull) AS is_nullable
    FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace JOIN pg_attribute a ON a.attrelid = c.oid
    WHERE n.nspname = 'dbo' AND c.relkind IN ('r', 'p', 'v') AND a.attnum > 0 AND NOT a.attisdropped;

-- dbo.sysobjects (old style): id, name, xtype/type
CREATE OR REPLACE VIEW dbo.sysobjects AS
    SELECT object_id AS id, name, type AS xtype, type, 1 AS uid FROM sys.objects;
CREATE OR REPLACE VIEW sys.sysobjects AS SELECT * FROM dbo.sysobjects;

-- INFORMATION_SCHEMA (the stand-in sends INFORMATION_SCHEMA.X here): catalog SYVORIA, schema dbo
CREATE OR REPLACE VIEW tsql_information_schema.tables AS
    SELECT upper(current_database())::varchar(128) AS table_catalog, 'dbo'::varchar(128) AS table_schema,
           upper(c.relname)::varchar(128) AS table_name,
           (CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'BASE TABLE' END)::varchar(10) AS table_type
    FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
    WHERE n.nspname = 'dbo' AND c.relkind IN ('r', 'p', 'v');

CREATE OR REPLACE VIEW tsql_information_schema.columns AS
    SELECT upper(current_database())::varchar(128) AS table_catalog, 'dbo'::varchar(128) AS table_schema,
           upper(table_name)::varchar(128) AS table_name, upper(column_name)::varchar(128) AS column_name,
           ordinal_position::integer AS ordinal_position, column_default::varchar(4000) AS column_default,
           is_nullable::varchar(3) AS is_nullable, data_type::varchar(128) AS data_type,
           character_maximum_length::integer AS character_maximum_length,
           numeric_precision::smallint AS numeric_precision, numeric_scale::integer AS numeric_scale
    FROM information_schema.columns WHERE table_schema = 'dbo';

-- SQL Server converts varchar to int/bigint/decimal where an expression mixes them (int has the
-- higher precedence): varchar_col = int_col, varchar + int, a '20240101123000' string into a bigint
-- column. The same one-way casts here: implicit to integer, on assignment to bigint and numeric
-- (implicit ones to all three would make varchar = int ambiguous). An empty (or blank) string is 0
-- as an int or bigint, as SQL Server converts it ('' = 1 is false, not an error). (Creating casts
-- on built-in types needs a superuser; stubs/database.sh makes the local role one.)
CREATE OR REPLACE FUNCTION dbo.tsql_int(s text) RETURNS integer
    LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT CASE WHEN btrim(s) = '' THEN 0 ELSE int4in(s::cstring) END $$;
CREATE OR REPLACE FUNCTION dbo.tsql_bigint(s text) RETURNS bigint
    LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT CASE WHEN btrim(s) = '' THEN 0 ELSE int8in(s::cstring) END $$;
DO $$ BEGIN
    IF (SELECT rolsuper FROM pg_roles WHERE rolname = current_user) THEN
        IF NOT EXISTS (SELECT 1 FROM pg_cast WHERE castsource = 'varchar'::regtype AND casttarget = 'int4'::regtype AND castfunc = 'dbo.tsql_int(text)'::regprocedure) THEN
            DROP CAST IF EXISTS (varchar AS integer);
            CREATE CAST (varchar AS integer) WITH FUNCTION dbo.tsql_int(text) AS IMPLICIT;
        END IF;
        IF NOT EXISTS (SELECT 1 FROM pg_cast WHERE castsource = 'text'::regtype AND casttarget = 'int4'::regtype AND castfunc = 'dbo.tsql_int(text)'::regprocedure) THEN
            DROP CAST IF EXISTS (text AS integer);
            CREATE CAST (text AS integer) WITH FUNCTION dbo.tsql_int(text) AS IMPLICIT;
        END IF;
        IF NOT EXISTS (SELECT 1 FROM pg_cast WHERE castsource = 'varchar'::regtype AND casttarget = 'int8'::regtype AND castfunc = 'dbo.tsql_bigint(text)'::regprocedure) THEN
            DROP CAST IF EXISTS (varchar AS bigint);
            CREATE CAST (varchar AS bigint) WITH FUNCTION dbo.tsql_bigint(text) AS ASSIGNMENT;
        END IF;
        IF NOT EXISTS (SELECT 1 FROM pg_cast WHERE castsource = 'text'::regtype AND casttarget = 'int8'::regtype AND castfunc = 'dbo.tsql_bigint(text)'::regprocedure) THEN
            DROP CAST IF EXISTS (text AS bigint);
            CREATE CAST (text AS bigint) WITH FUNCTION dbo.tsql_bigint(text) AS ASSIGNMENT;
        END IF;
        IF NOT EXISTS (SELECT 1 FROM pg_cast WHERE castsource = 'varchar'::regtype AND casttarget = 'numeric'::regtype) THEN
            CREATE CAST (varchar AS numeric) WITH INOUT AS ASSIGNMENT;
        END IF;
        IF NOT EXISTS (SELECT 1 FROM pg_cast WHERE castsource = 'text'::regtype AND casttarget = 'numeric'::regtype) THEN
            CREATE CAST (text AS numeric) WITH INOUT AS ASSIGNMENT;
        END IF;
    ELSE
        RAISE NOTICE 'not a superuser: the varchar-to-number implicit casts are not created';
    END IF;
END $$;
