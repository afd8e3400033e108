-- blankvsi.edb: the empty registration database (jaldanix.edb).
-- Every table and column that the program's SQL uses on jaldanix.edb, and at the end the rows
-- that it reads and nothing in it inserts.

CREATE TABLE FEDACH (
  [ADDRESS] TEXT(255),
  [CITY] TEXT(255),
  [CUSTOMER_NAME] TEXT(255),
  [ROUTING_NUMBER] TEXT(255),
  [STATE] TEXT(255),
  [TELEPHONE_AREA_CODE] TEXT(255),
  [TELEPHONE_PREFIX] TEXT(255),
  [TELEPHONE_SUFFIX] TEXT(255),
  [ZIPCODE] TEXT(255)
);

CREATE TABLE PROFILES (
  [LASTTRANACCTCLASS] TEXT(255),
  [LASTTRANACCTSEQ] TEXT(50),
  [NAME] TEXT(255),
  [PASSWD] TEXT(255),
  [PATH] TEXT(255)
);

CREATE TABLE REGINFO (
  [ADDR1] TEXT(255),
  [ADDR2] TEXT(255),
  [CITY] TEXT(255),
  [COUNTRY] TEXT(255),
  [EMAIL] TEXT(255),
  [LICENSEKEY] TEXT(255),
  [MACHINEID] TEXT(255),
  [NAME] TEXT(255),
  [OTHERINFO] MEMO,
  [PHONE] TEXT(255),
  [PRINTED] YESNO,
  [STATE] TEXT(255),
  [ZIP] TEXT(255)
);

CREATE TABLE SCHEDF (
  [CASHACC] DOUBLE,
  [DESC] TEXT(255),
  [ID] DOUBLE,
  [LINE] TEXT(255)
);

-- Rows that the program reads and that nothing in it inserts.

-- SCHEDF: the Schedule F lines that an income or expense account is kept on (ACOUNT.SCH_F is
-- the ID) and that the tax forms fill (LINE), for cash (CASHACC 1) and accrual (2) ledgers, in the
-- layout that Schedule F sums (income lines 1a to 8b, expenses 10 to 32f). ID 1 is no line; 24 is
-- Labor hired, which payroll accounts take.

INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,1,'','None (not on Schedule F)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,2,'1a','Sales of livestock and other items you bought for resale');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,3,'1d','Cost or other basis of livestock and other items reported on line 1a');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,4,'2a','Sales of livestock, produce, grains, and other products you raised');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,5,'3','Cooperative distributions');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,6,'4','Agricultural program payments');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,7,'5','Commodity Credit Corporation (CCC) loans');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,8,'6','Crop insurance proceeds and federal crop disaster payments');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,9,'7a','Custom hire (machine work) income');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,10,'8a','Other income');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,11,'10','Car and truck expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,12,'11','Chemicals');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,13,'12','Conservation expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,14,'13','Custom hire (machine work)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,15,'14','Depreciation and section 179 expense');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,16,'15','Employee benefit programs');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,17,'16','Feed');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,18,'17','Fertilizers and lime');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,19,'18','Freight and trucking');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,20,'19','Gasoline, fuel, and oil');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,21,'20','Insurance (other than health)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,22,'21a','Interest - mortgage');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,23,'21b','Interest - other');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,24,'22','Labor hired (less employment credits)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,25,'23','Pension and profit-sharing plans');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,26,'24a','Rent or lease - vehicles, machinery, and equipment');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,27,'24b','Rent or lease - other (land, animals, etc.)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,28,'25','Repairs and maintenance');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,29,'26','Seeds and plants');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,30,'27','Storage and warehousing');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,31,'28','Supplies');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,32,'29','Taxes');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,33,'30','Utilities');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,34,'31','Veterinary, breeding, and medicine');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,35,'32a','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,36,'32b','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,37,'32c','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,38,'32d','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,39,'32e','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,40,'32f','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,41,'7b','Custom hire (machine work) income');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,42,'8b','Other income');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,1,'','None (not on Schedule F)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,2,'1a','Sales of livestock and other items you bought for resale');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,3,'1d','Cost or other basis of livestock and other items reported on line 1a');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,4,'2a','Sales of livestock, produce, grains, and other products you raised');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,5,'3','Cooperative distributions');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,6,'4','Agricultural program payments');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,7,'5','Commodity Credit Corporation (CCC) loans');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,8,'6','Crop insurance proceeds and federal crop disaster payments');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,9,'7a','Custom hire (machine work) income');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,10,'8a','Other income');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,11,'10','Car and truck expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,12,'11','Chemicals');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,13,'12','Conservation expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,14,'13','Custom hire (machine work)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,15,'14','Depreciation and section 179 expense');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,16,'15','Employee benefit programs');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,17,'16','Feed');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,18,'17','Fertilizers and lime');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,19,'18','Freight and trucking');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,20,'19','Gasoline, fuel, and oil');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,21,'20','Insurance (other than health)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,22,'21a','Interest - mortgage');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,23,'21b','Interest - other');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,24,'22','Labor hired (less employment credits)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,25,'23','Pension and profit-sharing plans');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,26,'24a','Rent or lease - vehicles, machinery, and equipment');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,27,'24b','Rent or lease - other (land, animals, etc.)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,28,'25','Repairs and maintenance');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,29,'26','Seeds and plants');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,30,'27','Storage and warehousing');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,31,'28','Supplies');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,32,'29','Taxes');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,33,'30','Utilities');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,34,'31','Veterinary, breeding, and medicine');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,35,'32a','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,36,'32b','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,37,'32c','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,38,'32d','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,39,'32e','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,40,'32f','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,41,'7b','Custom hire (machine work) income');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,42,'8b','Other income');
