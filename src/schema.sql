-- The tables of the Default data store (PostgreSQL) that the export reads, created when missing.
CREATE TABLE IF NOT EXISTS INT_PARAMETROS (
	tbCountry VARCHAR(3) NOT NULL,
	ParWSnombre VARCHAR(40) NOT NULL,
	ParDescripcion VARCHAR(100),
	ParWSHost VARCHAR(100),
	ParSF_Client_ID VARCHAR(120),
	ParSF_Client_Secret VARCHAR(120),
	ParSF_User VARCHAR(40),
	ParSF_Passwd VARCHAR(40),
	ParCareMarca VARCHAR(2),
	ParCareAak DATE,
	ParCareYear SMALLINT,
	ParWSCancelOnError SMALLINT,
	ParWSTimeout SMALLINT,
	ParWSBaseUrl VARCHAR(200),
	ParWSSecure SMALLINT,
	ParWSPort SMALLINT,
	ParWSTLS SMALLINT,
	ParWSDias SMALLINT,
	PRIMARY KEY (tbCountry, ParWSnombre)
);

-- What each user keeps of the grids, such as their state and column selection, by key.
CREATE TABLE IF NOT EXISTS UserCustomizations (
	UserCustomizationsId VARCHAR(40) NOT NULL,
	UserCustomizationsKey VARCHAR(200) NOT NULL,
	UserCustomizationsValue TEXT NOT NULL,
	PRIMARY KEY (UserCustomizationsId, UserCustomizationsKey)
);
