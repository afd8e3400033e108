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
-- the ID) and that the tax forms fill (LINE), for cash (CASHACC 1) and accrual (2) ledgers. ID 1
-- is no line; 24 is Labor hired, which payroll accounts take.

INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,1,'','None (not on Schedule F)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,2,'1','Sales of livestock and other items you bought for resale');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,3,'2','Cost or other basis of livestock and other items reported on line 1');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,4,'4','Sales of livestock, produce, grains, and other products you raised');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,5,'5','Cooperative distributions');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,6,'6','Agricultural program payments');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,7,'7','Commodity Credit Corporation (CCC) loans');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,8,'8','Crop insurance proceeds and federal crop disaster payments');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,9,'9','Custom hire (machine work) income');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,10,'10','Other income');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,11,'12','Car and truck expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,12,'13','Chemicals');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,13,'14','Conservation expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,14,'15','Custom hire (machine work)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,15,'16','Depreciation and section 179 expense');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,16,'17','Employee benefit programs');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,17,'18','Feed');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,18,'19','Fertilizers and lime');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,19,'20','Freight and trucking');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,20,'21','Gasoline, fuel, and oil');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,21,'22','Insurance (other than health)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,22,'23a','Interest - mortgage');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,23,'23b','Interest - other');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,24,'24','Labor hired (less employment credits)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,25,'25','Pension and profit-sharing plans');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,26,'26a','Rent or lease - vehicles, machinery, and equipment');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,27,'26b','Rent or lease - other (land, animals, etc.)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,28,'27','Repairs and maintenance');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,29,'28','Seeds and plants');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,30,'29','Storage and warehousing');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,31,'30','Supplies');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,32,'31','Taxes');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,33,'32','Utilities');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,34,'33','Veterinary, breeding, and medicine');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,35,'34a','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,36,'34b','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,37,'34c','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,38,'34d','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,39,'34e','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (1,40,'34f','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,1,'','None (not on Schedule F)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,2,'1','Sales of livestock and other items you bought for resale');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,3,'2','Cost or other basis of livestock and other items reported on line 1');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,4,'4','Sales of livestock, produce, grains, and other products you raised');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,5,'5','Cooperative distributions');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,6,'6','Agricultural program payments');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,7,'7','Commodity Credit Corporation (CCC) loans');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,8,'8','Crop insurance proceeds and federal crop disaster payments');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,9,'9','Custom hire (machine work) income');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,10,'10','Other income');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,11,'12','Car and truck expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,12,'13','Chemicals');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,13,'14','Conservation expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,14,'15','Custom hire (machine work)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,15,'16','Depreciation and section 179 expense');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,16,'17','Employee benefit programs');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,17,'18','Feed');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,18,'19','Fertilizers and lime');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,19,'20','Freight and trucking');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,20,'21','Gasoline, fuel, and oil');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,21,'22','Insurance (other than health)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,22,'23a','Interest - mortgage');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,23,'23b','Interest - other');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,24,'24','Labor hired (less employment credits)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,25,'25','Pension and profit-sharing plans');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,26,'26a','Rent or lease - vehicles, machinery, and equipment');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,27,'26b','Rent or lease - other (land, animals, etc.)');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,28,'27','Repairs and maintenance');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,29,'28','Seeds and plants');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,30,'29','Storage and warehousing');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,31,'30','Supplies');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,32,'31','Taxes');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,33,'32','Utilities');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,34,'33','Veterinary, breeding, and medicine');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,35,'34a','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,36,'34b','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,37,'34c','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,38,'34d','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,39,'34e','Other expenses');
INSERT INTO SCHEDF (CASHACC,ID,[LINE],[DESC]) VALUES (2,40,'34f','Other expenses');
