-- Stand-in for the Access engine's own SQL functions that the forms' SQL calls:
-- Date(), DateAdd(part, n, date), CStr(value) and + joining text, as PostgreSQL functions and one operator.
create or replace function date() returns date as $$ select current_date $$ language sql stable;

create or replace function dateadd(part text, n integer, d timestamp) returns timestamp as $$
    select d + n * case lower(part)
        when 'yyyy' then interval '1 year' when 'q' then interval '3 months' when 'm' then interval '1 month'
        when 'ww' then interval '1 week' when 'd' then interval '1 day' when 'y' then interval '1 day'
        when 'w' then interval '1 day' when 'h' then interval '1 hour' when 'n' then interval '1 minute'
        when 's' then interval '1 second' end
$$ language sql immutable;

create or replace function cstr(x anyelement) returns text as $$ select x::text $$ language sql immutable;

drop operator if exists + (text, text);
create operator + (leftarg = text, rightarg = text, function = textcat);
