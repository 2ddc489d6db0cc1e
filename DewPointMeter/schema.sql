create table MeterData (mEquipName varchar(100), mAddress byte, TempValue single, HumiValue single, DewValue single, AWValue single, SHValue single, AHValue single, IHValue single, PWValue single, RecTime datetime);
create table MeterAlarm (mEquipName varchar(100), mAlarmType varchar(10), mAlarmValue single, mAlarmRound varchar(50), mAlarmTime datetime);
