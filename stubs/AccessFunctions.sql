-- Stand-in for the Access engine's own SQL functions that the forms' SQL calls:
-- Date(), DateAdd(part, n, date) for the part 'M' (months) that they use, CStr(value) and + joining text, as PostgreSQL functions and one operator.
create or replace function date() returns date as $$ select current_date $$ language sql stable;

create or replace function dateadd(part text, n integer, d timestamp) returns timestamp as $$
    select d + n * case lower(part) when 'm' then interval '1 month' end
$$ language sql immutable;

create or replace function cstr(x anyelement) returns text as $$ select x::text $$ language sql immutable;

drop operator if exists + (text, text);
create operator + (leftarg = text, rightarg = text, function = textcat);
