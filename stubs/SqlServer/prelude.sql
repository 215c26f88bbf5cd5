-- Part of the SQL Server stand-in (stubs/): PostgreSQL statements run once on each new database,
-- before db/schema.sql. They give PostgreSQL the few T-SQL pieces that Rewriter.cs leaves as they
-- are. Safe to run again.

-- Month-first date strings ('12/14/2026 8:05:12 AM'), as the program writes them.
DO $$ BEGIN EXECUTE format('ALTER DATABASE %I SET DateStyle = %L', current_database(), 'ISO, MDY'); END $$;

-- DAY(x), MONTH(x), YEAR(x) return int, so day(x) = '5' and year(x) = '2026' compare as numbers.
CREATE OR REPLACE FUNCTION day(timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT extract(day FROM $1)::int';
CREATE OR REPLACE FUNCTION month(timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT extract(month FROM $1)::int';
CREATE OR REPLACE FUNCTION year(timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT extract(year FROM $1)::int';

-- bit columns are boolean: 'True'/'False' work as they are; these operators make bit = 1 and
-- CASE bitcol WHEN 1 ... WHEN 0 work too.
CREATE OR REPLACE FUNCTION bit_eq(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OR REPLACE FUNCTION bit_eq(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $2 = ($1 <> 0)';
CREATE OR REPLACE FUNCTION bit_ne(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE OR REPLACE FUNCTION bit_ne(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $2 <> ($1 <> 0)';
DROP OPERATOR IF EXISTS = (boolean, integer);
DROP OPERATOR IF EXISTS = (integer, boolean);
DROP OPERATOR IF EXISTS <> (boolean, integer);
DROP OPERATOR IF EXISTS <> (integer, boolean);
CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bit_eq, COMMUTATOR = =, NEGATOR = <>);
CREATE OPERATOR = (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = bit_eq, COMMUTATOR = =, NEGATOR = <>);
CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bit_ne, COMMUTATOR = <>, NEGATOR = =);
CREATE OPERATOR <> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = bit_ne, COMMUTATOR = <>, NEGATOR = =);
