-- The blood bank's tables, saved queries and lookup rows. Column orders are read by position by the forms.
create table if not exists CountryMaster (ID serial primary key, CountryName text);
create table if not exists StateMaster (StateID serial primary key, StateName text, CountryID integer);
create table if not exists CityMaster (CityID serial primary key, CityName text, StateID integer);
create table if not exists BGroupMaster (BGroupID serial primary key, BloodGroup text);
create table if not exists DonorMaster (AutoId serial primary key, DNO integer unique, RegDate timestamp,
    BGroup integer, DName text, Address text, Country integer, State integer, City integer,
    PhoneH text, PhoneO text, Mobile text, Email text, Age integer, Sex text);
create table if not exists BottleMaster (BottleNo serial primary key, DNO integer, weight numeric, HB numeric,
    BP1 integer, BP2 integer, Pulse text, Height numeric, DonationType text, MExam text, PDetail text,
    IrrAntibodies text, Result text, DDate timestamp, Timest timestamp, status integer);
create table if not exists DoctorMaster (AutoId serial primary key, DoctorName text, HospitalName text, Address text,
    City integer, State integer, Country integer, ContactNo text, Mobile text, Email text);
create table if not exists PatientMaster (AutoId serial primary key, PDate timestamp, CCNO integer, PName text,
    Age integer, YMD text, Sex text, BlGroup integer, DRId integer, Category text, IndTrans text, Remarks text);
create table if not exists PatientBottleMaster (PatientId integer, BottleId integer);

create or replace function InsertBottleMaster(p_dno integer, p_ddate timestamp, p_weight numeric, p_hb numeric,
    p_bp1 integer, p_bp2 integer, p_pulse text, p_height numeric, p_donationtype text, p_mexam text,
    p_pdetail text, p_result text, p_irrantibodies text) returns integer as $$
    insert into BottleMaster (DNO, DDate, weight, HB, BP1, BP2, Pulse, Height, DonationType, MExam, PDetail,
        Result, IrrAntibodies, Timest, status)
    values (p_dno, p_ddate, p_weight, p_hb, p_bp1, p_bp2, p_pulse, p_height, p_donationtype, p_mexam, p_pdetail,
        p_result, p_irrantibodies, current_date, 0)
    returning BottleNo
$$ language sql;

create or replace function InsertDoctor(p_doctorname text, p_hospitalname text, p_address text, p_city integer,
    p_state integer, p_country integer, p_contactno text, p_mobile text, p_email text) returns integer as $$
    insert into DoctorMaster (DoctorName, HospitalName, Address, City, State, Country, ContactNo, Mobile, Email)
    values (p_doctorname, p_hospitalname, p_address, p_city, p_state, p_country, p_contactno, p_mobile, p_email)
    returning AutoId
$$ language sql;

create or replace function insertPatient(p_pdate timestamp, p_ccno integer, p_pname text, p_age integer, p_ymd text,
    p_sex text, p_blgroup integer, p_drid integer, p_category text, p_indtrans text, p_remarks text) returns integer as $$
    insert into PatientMaster (PDate, CCNO, PName, Age, YMD, Sex, BlGroup, DRId, Category, IndTrans, Remarks)
    values (p_pdate, p_ccno, p_pname, p_age, p_ymd, p_sex, p_blgroup, p_drid, p_category, p_indtrans, p_remarks)
    returning AutoId
$$ language sql;

create or replace function Certificate(p_ccno integer) returns table (CCNO integer, PName text, Age integer,
    YMD text, Sex text, BloodGroup text, DoctorName text, PDate timestamp, BottleNo integer) as $$
    select p.CCNO, p.PName, p.Age, p.YMD, p.Sex, g.BloodGroup, d.DoctorName, p.PDate, pb.BottleId
    from PatientMaster p
    left join BGroupMaster g on g.BGroupID = p.BlGroup
    left join DoctorMaster d on d.AutoId = p.DRId
    left join PatientBottleMaster pb on pb.PatientId = p.CCNO
    where p.CCNO = p_ccno
    order by pb.BottleId
$$ language sql;

insert into BGroupMaster values (1, 'A+'), (2, 'A-'), (3, 'B+'), (4, 'B-'), (5, 'AB+'), (6, 'AB-'), (7, 'O+'), (8, 'O-')
    on conflict do nothing;
insert into CountryMaster values (1, 'India'), (2, 'United Kingdom'), (3, 'United States') on conflict do nothing;
insert into StateMaster values (1, 'Gujarat', 1), (2, 'Maharashtra', 1), (3, 'Karnataka', 1), (4, 'England', 2),
    (5, 'Scotland', 2), (6, 'California', 3), (7, 'Texas', 3) on conflict do nothing;
insert into CityMaster values (1, 'Ahmedabad', 1), (2, 'Surat', 1), (3, 'Mumbai', 2), (4, 'Pune', 2),
    (5, 'Bengaluru', 3), (6, 'Mysuru', 3), (7, 'London', 4), (8, 'Manchester', 4), (9, 'Edinburgh', 5),
    (10, 'Glasgow', 5), (11, 'Los Angeles', 6), (12, 'San Francisco', 6), (13, 'Houston', 7), (14, 'Dallas', 7)
    on conflict do nothing;
select setval(pg_get_serial_sequence('bgroupmaster', 'bgroupid'), (select max(BGroupID) from BGroupMaster));
select setval(pg_get_serial_sequence('countrymaster', 'id'), (select max(ID) from CountryMaster));
select setval(pg_get_serial_sequence('statemaster', 'stateid'), (select max(StateID) from StateMaster));
select setval(pg_get_serial_sequence('citymaster', 'cityid'), (select max(CityID) from CityMaster));
