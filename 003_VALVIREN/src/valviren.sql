-- VALVIREN のデータベース (SQLite)。|DataDirectory| (データフォルダ設定の MDB フォルダ) の valviren.db に作る。
-- sqlite3 valviren.db < valviren.sql
CREATE TABLE TRN_ORDER (
  OrderNo INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrderCode] TEXT,
  [CustomerName] TEXT,
  [BrandName] TEXT,
  [ProcessManHour] NUMERIC,
  [WorkStandCount] NUMERIC,
  [WorkStandLength] NUMERIC,
  [EnforceManHour] NUMERIC,
  [HeavyEquipmentPrice] NUMERIC,
  [RoofEtcPrice] NUMERIC,
  [OtherEtcPrice] NUMERIC,
  [SculptureOrPanelPrice] NUMERIC,
  [BMInjectionNecessity] BOOLEAN NOT NULL DEFAULT 0,
  [CYInjectionNecessity] BOOLEAN NOT NULL DEFAULT 0,
  [DrynessNecessity] BOOLEAN NOT NULL DEFAULT 0,
  [PlanerNecessity] BOOLEAN NOT NULL DEFAULT 0,
  [WorkStandNecessity] BOOLEAN NOT NULL DEFAULT 0,
  [PaintingNecessity] BOOLEAN NOT NULL DEFAULT 0,
  [AssemblyManHour] NUMERIC,
  [ConstructionName] TEXT,
  [ConstructionNo] TEXT,
  [EnforcementPlace] TEXT,
  [EnforcementTrader] TEXT,
  [DeliveryPlace] TEXT,
  [UnitCarpenterProcess] NUMERIC,
  [UnitPlaner] NUMERIC,
  [UnitSander] NUMERIC,
  [UnitBMInjection] NUMERIC,
  [UnitCYInjection] NUMERIC,
  [UnitDryness] NUMERIC,
  [UnitPainting] NUMERIC,
  [UnitFare] NUMERIC,
  [UnitFeetCopperBoard] NUMERIC,
  [UnitHotel] NUMERIC,
  [UnitWorkStand] NUMERIC,
  [UnitEnforcement] NUMERIC,
  [UnitSculptureOrPanel] NUMERIC,
  [UnitAssemblyCost] NUMERIC,
  [RateProfit] NUMERIC,
  [RateMultiplicationPartition] NUMERIC,
  [RateConsumptionTax] NUMERIC,
  [InsertDatetime] DATETIME,
  [UpdateDatetime] DATETIME,
  [DeleteDatetime] DATETIME,
  [Document1] TEXT,
  [Document2] TEXT,
  [Document3] TEXT
);
CREATE TABLE TRN_MATERIAL (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrderNo] INTEGER NOT NULL,
  [Division] INTEGER NOT NULL,
  [MaterialNo] INTEGER NOT NULL,
  [Name] TEXT,
  [Material] TEXT,
  [Length] NUMERIC,
  [Width] NUMERIC,
  [Height] NUMERIC,
  [CalculateDivision] BOOLEAN NOT NULL DEFAULT 0,
  [Count] NUMERIC,
  [Unit] TEXT,
  [OrignalLength] NUMERIC,
  [UnitPricePerM3] NUMERIC,
  [UnitPrice] NUMERIC,
  [Spec] TEXT,
  [Note] TEXT,
  [InsertDatetime] DATETIME,
  [UpdateDatetime] DATETIME,
  [DeleteDatetime] DATETIME
);
CREATE TABLE TRN_ESTIM (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrderNo] INTEGER NOT NULL,
  [Division] INTEGER NOT NULL,
  [DispOrder] INTEGER NOT NULL,
  [Name] TEXT,
  [Material] TEXT,
  [Length] NUMERIC,
  [Width] NUMERIC,
  [Height] NUMERIC,
  [CalculateDivision] BOOLEAN DEFAULT 0,
  [Spec] TEXT,
  [Count] NUMERIC,
  [Unit] TEXT,
  [Volume] NUMERIC,
  [TotalVolume] NUMERIC,
  [TotalCost] NUMERIC,
  [UnitRetailPrice] NUMERIC,
  [UnitMarketPrice] NUMERIC,
  [Note] TEXT,
  [InsertDatetime] DATETIME,
  [UpdateDatetime] DATETIME,
  [DeleteDatetime] DATETIME
);
CREATE TABLE MST_RATE (
  [Name] TEXT PRIMARY KEY NOT NULL,
  [Rate] NUMERIC NOT NULL,
  [UpdateDatetime] DATETIME
);
CREATE TABLE MST_UNIT (
  [Name] TEXT PRIMARY KEY NOT NULL,
  [Price] NUMERIC NOT NULL,
  [UpdateDatetime] DATETIME
);
CREATE TABLE MST_ITEM (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [ItemType] INTEGER NOT NULL,
  [ItemName] TEXT NOT NULL
);
CREATE TABLE MST_MATERIAL (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [MaterialType] INTEGER NOT NULL,
  [MaterialName] TEXT NOT NULL
);
CREATE TABLE MST_UNITNAME (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [UnitName] TEXT NOT NULL
);
CREATE TABLE MST_NOTE (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [NoteKind] INTEGER NOT NULL,
  [Note] TEXT NOT NULL
);
CREATE INDEX IX_TRN_MATERIAL ON TRN_MATERIAL (OrderNo, Division, MaterialNo);
CREATE INDEX IX_TRN_ESTIM ON TRN_ESTIM (OrderNo, DispOrder);

-- 率 (設定ダイアログ「率」の初期値)
INSERT INTO MST_RATE (Name, Rate) VALUES ('RateProfit', 70), ('RateMultiplicationPartition', 90), ('RateConsumptionTax', 5);

-- 単価 (設定ダイアログ「単価」の初期値)
INSERT INTO MST_UNIT (Name, Price) VALUES ('UnitAssemblyCost', 18600), ('UnitBMInjection', 23000), ('UnitCarpenterProcess', 18600),
 ('UnitCYInjection', 14000), ('UnitDryness', 10000), ('UnitEnforcement', 28000), ('UnitFare', 10000), ('UnitFeetCopperBoard', 3000),
 ('UnitHotel', 8000), ('UnitPainting', 800), ('UnitPlaner', 10000), ('UnitSander', 0), ('UnitWorkStand', 1800);

-- 品目 (1: 木拾い, 2: 転売品, 3: 金物, 4: 木材その他)
INSERT INTO MST_ITEM (ItemType, ItemName) VALUES (1, '側板'), (1, '妻板'), (1, '天板'), (1, '底板'), (1, '桟木'), (1, '滑材'),
 (2, '合板'), (2, 'パレット'), (3, '釘'), (3, 'ボルト'), (3, '帯鉄'), (3, 'アンカー'),
 (4, '防錆紙'), (4, 'バリア材'), (4, '乾燥剤'), (4, '梱包材');

-- 材質 (1: 木拾い, 2: 転売品, 3: 金物)
INSERT INTO MST_MATERIAL (MaterialType, MaterialName) VALUES (1, '杉'), (1, '松'), (1, '桧'), (1, 'SPF'),
 (2, '構造用合板'), (2, 'OSB'), (3, 'スチール'), (3, 'ステンレス'), (3, '亜鉛メッキ');

-- 単位
INSERT INTO MST_UNITNAME (UnitName) VALUES ('本'), ('枚'), ('個'), ('本組'), ('式'), ('m'), ('m2'), ('m3'), ('kg'), ('人日');

-- 備考 (1: 木拾い, 2: 転売品, 3: 金物, 4: 木材その他)
INSERT INTO MST_NOTE (NoteKind, Note) VALUES (1, '防腐処理'), (1, '熱処理'), (2, '支給品'), (2, '転用'), (3, '溶融亜鉛'), (3, '現地調達'),
 (4, '別途見積'), (4, '数量は概算');
