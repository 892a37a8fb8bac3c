-- Rows the screens need to open. Applied after schema.sql; safe to apply again.
INSERT IGNORE INTO Users (UserName, Password, UserLevel) VALUES ('admin', 'admin', 9);

DELETE FROM WordBank WHERE WordType = 'DateRange';
INSERT INTO WordBank (WordType, WordCode, WordName, SortNo) VALUES
  ('DateRange', '1', '1 day', 1), ('DateRange', '3', '3 days', 2),
  ('DateRange', '7', '7 days', 3), ('DateRange', '30', '30 days', 4);

INSERT IGNORE INTO MenuLevel (MenuName, LevelID) VALUES
  ('mBaseInfo', 0), ('mMaterialAndBucket', 1), ('mFormula', 1), ('mLogin', 0), ('mLogout', 0), ('mExit', 0),
  ('MMaterial', 0), ('mBarcode', 1), ('mBucketStockAdd', 1), ('mBucketStock', 1), ('mBucketStockAddForManualScale', 1),
  ('MMfg', 0), ('mWorkOrder', 1), ('mFinishWorkOrder', 1), ('mTransferData', 1),
  ('MRpt', 0), ('mBatchWeighingReport', 0), ('mWeighingRecord', 0), ('mWeighingBarcode', 0), ('mErrorRecord', 0),
  ('mBucketStockAdjustRecord', 0), ('mScanRecord', 0), ('mMaterialConsumption', 0), ('mManualWeighingInquiry', 0),
  ('MSys', 0), ('mPassword', 1), ('mLanguage', 0), ('mWeighingParaConf', 2), ('mFactoryParaConf', 9),
  ('mInventory', 0), ('mDataBaseClean', 9);

DELETE FROM IO_Config WHERE IOClass = '1';
INSERT INTO IO_Config (IOClass, IOGroup, IOName, IOAddress, IOValue) VALUES
  ('1', 'INCH_ON_T', 'Inching on time 1', 'D02701', 0), ('1', 'INCH_ON_T', 'Inching on time 2', 'D02702', 0),
  ('1', 'INCH_OFF_T', 'Inching off time 1', 'D02711', 0), ('1', 'INCH_OFF_T', 'Inching off time 2', 'D02712', 0),
  ('1', 'S_OV_T', 'Overtime 1', 'D02721', 0), ('1', 'S_OV_T', 'Overtime 2', 'D02722', 0),
  ('1', 'OTHER', 'Sample length', 'D02725', 0), ('1', 'OTHER', 'Stable time', 'D02726', 0),
  ('1', 'ManualScale', 'Manual scale tolerance', 'D02731', 0), ('1', 'ManualScale', 'Manual scale stable time', 'D02732', 0),
  ('1', 'FACTORY', 'Scale capacity', 'D02741', 0), ('1', 'FACTORY', 'Calibration weight', 'D02742', 0);

-- This machine's buckets (MachineID 1 of App.config: 4 scales x 2 buckets), no material, parameters and stock 0.
INSERT IGNORE INTO Bucket (BucketNo, MachineCode) VALUES
  ('B01', '1'), ('B02', '1'), ('B03', '1'), ('B04', '1'), ('B05', '1'), ('B06', '1'), ('B07', '1'), ('B08', '1');
