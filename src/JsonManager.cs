/*
 * Keeps three save files under Application.dataPath: settings as a 20-entry JSON array, game
 * progress as an object keyed by number strings, and records as a 200-entry array. DataInitialize
 * makes sure the folder exists and, for each file, parses it if present or writes defaults and
 * reads them back, so the three JsonData fields are set either way. The Save methods rebuild each
 * file from live manager state, writing 0 wherever a value can't be read. LitJson does the parsing
 * and serializing.
 */
using System.IO;
using UnityEngine;
using LitJson;

public class JsonManager : ManagerBase<JsonManager>
{
    #region Fields

    /// <summary>
    /// These hold the files as parsed during DataInitialize; the Save methods write straight to
    /// disk and do not refresh them.
    /// </summary>
    public JsonData fileDataSource_JD;

    public JsonData settingDataSource_JD;

    public JsonData recordDataSource_JD;

    #endregion

    #region UnityMethod

    protected override void Awake()
    {
        base.Awake();
    }

    #endregion

    

    #region InitializeMethod

    //初始化存档，没有则创建。
    public void DataInitialize()
    {
        // Both branches run the same load-or-reset sequence in the order settings, progress,
        // records; a missing folder is created first so the Reset methods can write into it.
        if (!Directory.Exists(Application.dataPath + ConstData.dataPath_CreateFle))
        {
            Directory.CreateDirectory(Application.dataPath + ConstData.dataPath_CreateFle);


            if (File.Exists(Application.dataPath + ConstData.dataPath_setting))
                LoadSettingData();
            else
                ResetSettingData();

            if (File.Exists(Application.dataPath + ConstData.dataPath_file))
                LoadFileData();
            else
                ResetFileData();

            if (File.Exists(Application.dataPath + ConstData.dataPath_rc))
                LoadRecord();
            else
                ResetRecord();
        }
        else
        {
            if (File.Exists(Application.dataPath + ConstData.dataPath_setting))
                LoadSettingData();
            else
                ResetSettingData();

            if (File.Exists(Application.dataPath + ConstData.dataPath_file))
                LoadFileData();
            else
                ResetFileData();
            if (File.Exists(Application.dataPath + ConstData.dataPath_rc))
                LoadRecord();
            else
                ResetRecord();
        }
    }

    #endregion

    #region Specific Save Method

    // 存档 设置 //

    public void SaveSettingData()
    {
        // Nothing is written if settingDic is null, and the old file stays in place.
        JsonData _sD_JD = new JsonData();
        if (ManagerBase<GameManager>.Instance.settingDic != null)
        {
            for (int i = 0; i < 20; i++)
            {
                // Add appends an element so index i exists; it is then zeroed, and the catch keeps
                // that 0 for any slot missing from settingDic, so the file gets 20 entries.
                _sD_JD.Add(i);
                _sD_JD[i] = 0;
                try
                {
                    _sD_JD[i] = ManagerBase<GameManager>.Instance.settingDic[i];
                }
                catch
                {
                    // ignored
                }
            }


            StreamWriter w = new StreamWriter(Application.dataPath + ConstData.dataPath_setting);
            string _str = JsonMapper.ToJson(_sD_JD);
            // A 20-entry array serializes to at least 41 characters, so this length check passes
            // for the data built here.
            if (_str.Length > 10)
            {
                w.WriteLine(_str);
                w.AutoFlush = true;
                w.Close();
                w.Dispose();
            }
        }
    }


    private void ResetSettingData()
    {
        JsonData _sD_JD = new JsonData();
        for (int i = 0; i < 20; i++)
        {
            _sD_JD.Add(i);
            _sD_JD[i] = 0;
        }

        // Defaults are set for slots 0 to 15 and 17; slots 16, 18 and 19 stay 0.
        _sD_JD[0] = 7;
        _sD_JD[1] = 5;
        _sD_JD[2] = 5;
        _sD_JD[3] = 5;
        _sD_JD[4] = 1;
        _sD_JD[5] = 3;
        _sD_JD[6] = 10;
        _sD_JD[7] = 3;
        _sD_JD[8] = 4;
        _sD_JD[9] = 1;

        _sD_JD[10] = 10;
        _sD_JD[11] = 1;
        _sD_JD[12] = 1;
        _sD_JD[13] = 10;
        _sD_JD[14] = 1;
        _sD_JD[15] = 0; //第15位为全屏 1- 是  0- 否
        _sD_JD[17] = 1;
        string settingPath = Application.dataPath + ConstData.dataPath_setting;
        StreamWriter w = new StreamWriter(settingPath);
        string _str = JsonMapper.ToJson(_sD_JD);
        if (_str.Length > 10)
        {
            w.WriteLine(_str);
            w.AutoFlush = true;
            w.Close();
            w.Dispose();
        }

        // Reading the written file back gives settingDataSource_JD the same form that a later
        // LoadSettingData would produce.
        StreamReader r = new StreamReader(settingPath);

        string _readStr = r.ReadToEnd();

        r.Close();
        settingDataSource_JD = JsonMapper.ToObject(_readStr);
    }

    private void LoadSettingData()
    {
        StreamReader r =
            new StreamReader(Application.dataPath + ConstData.dataPath_setting);
        string _str = r.ReadToEnd();
        r.Close();
        // Content that isn't valid JSON makes ToObject throw, and the exception leaves
        // DataInitialize.
        settingDataSource_JD = JsonMapper.ToObject(_str);
    }

    // 数据 文件存档 //

    public void SaveFileData()
    {
        // The guard tests only DataHub.fileDataDic; the saved values come from CurrentDataHub,
        // TerrainManager, HoleClick and WaterDoll.
        if (ManagerBase<DataHub>.Instance.fileDataDic != null)
        {
            JsonData _fD_JD = new JsonData();

            for (int i = 0; i < 10; i++)
            {
                // Assigning by string key makes _fD_JD a JSON object, and pre-filling with 0 means
                // a value that fails to read below is still saved as 0.
                _fD_JD[i.ToString()] = 0;
            }

            // One try covers keys 0 to 9, so if a read throws, that key and the keys after it keep
            // their 0.
            try
            {
                _fD_JD["0"] = ManagerBase<CurrentDataHub>.Instance.totalPhase;
                _fD_JD["1"] = ManagerBase<CurrentDataHub>.Instance.isBattle ? 1 : 0;
                _fD_JD["2"] = ManagerBase<CurrentDataHub>.Instance.nowBook;
                _fD_JD["3"] = ManagerBase<CurrentDataHub>.Instance.nowStar;
                _fD_JD["4"] = ManagerBase<CurrentDataHub>.Instance.nowPhase;
                _fD_JD["5"] = ManagerBase<CurrentDataHub>.Instance.totalBook;
                _fD_JD["6"] = ManagerBase<CurrentDataHub>.Instance.nowPhaseTime;
                _fD_JD["7"] = ManagerBase<CurrentDataHub>.Instance.nowTotalTime;
                _fD_JD["8"] = 0;
                _fD_JD["9"] = ManagerBase<CurrentDataHub>.Instance.delDollCount;
            }
            catch
            {
                // ignored
            }

            for (int i = 10; i < 30; i++)
            {
                _fD_JD[i.ToString()] = 0;
                try
                {
                    // Keys 10 to 29 hold buff counts 0 to 19, so key 15 stores CheckBuff_Count(5).
                    _fD_JD[i.ToString()] = ManagerBase<CurrentDataHub>.Instance.CheckBuff_Count(i - 10);
                }
                catch
                {
                    // ignored
                }
            }

            // Keys 100 to 199 are zeroed, then each unlocked BuildingControl among the first 43
            // children of the building container sets the key equal to its id to 1; an id outside
            // 100 to 199 adds a new key. With fewer children GetChild throws, and the outer catch
            // ends the scan keeping the keys set so far.
            for (int i = 100; i < 200; i++)
            {
                _fD_JD[i.ToString()] = 0;
            }

            try
            {
                for (int i = 0; i < 43; i++)
                {
                    if (ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(i).GetComponent<BuildingControl>())
                    {
                        try
                        {
                            if (ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(i).GetComponent<BuildingControl>().CheckUnLock())
                            {
                                _fD_JD[ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(i).GetComponent<BuildingControl>().id.ToString()]
                                    = 1;
                            }
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }

            // Keys 200 to 299 mirror meetingTreeList entries 0 to 99 and keys 300 to 309 mirror
            // bookStackList entries 0 to 9; an index past the list end throws and the key stays 0.
            for (int i = 200; i < 300; i++)
            {
                _fD_JD[i.ToString()] = 0;
                try
                {
                    _fD_JD[i.ToString()] = ManagerBase<CurrentDataHub>.Instance.meetingTreeList[(i - 200)];
                }
                catch
                {
                    // ignored
                }
            }

            for (int i = 300; i < 310; i++)
            {
                _fD_JD[i.ToString()] = 0;
                try
                {
                    _fD_JD[i.ToString()] = ManagerBase<CurrentDataHub>.Instance.bookStackList[(i - 300)];
                }
                catch
                {
                    // ignored
                }
            }
            for (int i = 320; i < 350; i++)
            {
                _fD_JD[i.ToString()] = 0;
            }
           
            // These ten reads have no try, so an exception here leaves the method before the file
            // is opened for writing.
            _fD_JD["320"] = ManagerBase<CurrentDataHub>.Instance.yakiTori;
            _fD_JD["321"] = ManagerBase<CurrentDataHub>.Instance.yakiYatsume;
            _fD_JD["322"] = ManagerBase<CurrentDataHub>.Instance.chickenLeg;
            _fD_JD["323"] = ManagerBase<CurrentDataHub>.Instance.yatsumeunagi;
            _fD_JD["324"] = ManagerBase<CurrentDataHub>.Instance.kinoko;
            _fD_JD["325"] = ManagerBase<CurrentDataHub>.Instance.negi;
            _fD_JD["326"] = ManagerBase<HoleClick>.Instance.CheckOpen() ? 1 : 0;
            _fD_JD["327"] = ManagerBase<CurrentDataHub>.Instance.dragonBallPos;
            _fD_JD["328"] = ManagerBase<WaterDoll>.Instance.flwLevel;
            _fD_JD["329"] = ManagerBase<CurrentDataHub>.Instance.nekoClick;
            for (int i = 1000; i < 1200; i++)
            {
                _fD_JD[i.ToString()] = 0;
                try
                {
                    // Entry i of projectList is read under key i itself, from 1000 to 1199.
                    _fD_JD[i.ToString()] = ManagerBase<CurrentDataHub>.Instance.projectList[i];
                }
                catch
                {
                    // ignored
                }
            }

            // Creating the StreamWriter truncates the existing file before anything is written to
            // it.
            StreamWriter w = new StreamWriter(Application.dataPath + ConstData.dataPath_file);
            string _str = JsonMapper.ToJson(_fD_JD);
            if (_str.Length > 10)
            {
                w.WriteLine(_str);
                w.AutoFlush = true;
                w.Close();
                w.Dispose();
            }
        }
        else
            ManagerBase<DebugController>.Instance.WriteDebugContent(DebugController.MessageDifficult.NECESSARY,
                "'fileDataDic' is Null!");
    }

    private void ResetFileData()
    {
        JsonData _fD_JD = new JsonData();

        // Defaults are 0 for keys 0 to 29, 100 to 309, 320 to 349, 500 to 599 and 1000 to 1199.
        for (int i = 0; i < 30; i++)
        {
            _fD_JD[i.ToString()] = 0;
        }

        for (int i = 100; i < 310; i++)
        {
            _fD_JD[i.ToString()] = 0;
        }

        for (int i = 320; i < 350; i++)
        {
            _fD_JD[i.ToString()] = 0;
        }

        for (int i = 500; i < 600; i++)
        {
            _fD_JD[i.ToString()] = 0;
        }

        for (int i = 1000; i < 1200; i++)
        {
            _fD_JD[i.ToString()] = 0;
        }

        string filePath = Application.dataPath + ConstData.dataPath_file;
        StreamWriter w = new StreamWriter(filePath);
        string _str = JsonMapper.ToJson(_fD_JD);
        if (_str.Length > 10)
        {
            w.WriteLine(_str);
            w.AutoFlush = true;
            w.Close();
            w.Dispose();
        }

        StreamReader r = new StreamReader(filePath);


        string _readStr = r.ReadToEnd();

        r.Close();

        // The defaults are read back from disk, so fileDataSource_JD is a fresh parse of the file
        // just written.
        fileDataSource_JD = JsonMapper.ToObject(_readStr);
    }

    private void LoadFileData()
    {
        StreamReader r = new StreamReader(Application.dataPath + ConstData.dataPath_file);
        string _str = r.ReadToEnd();
        r.Close();
        fileDataSource_JD = JsonMapper.ToObject(_str);
    }


    // 记录 存档 //

    public void SaveRecord()
    {
        // When recordDataDic is null nothing is written and only a debug message is logged.
        if (ManagerBase<DataHub>.Instance.recordDataDic != null)
        {
            JsonData _rD_JD = new JsonData();
            for (int i = 0; i < 200; i++)
            {
                _rD_JD.Add(i);
                // Records are saved by index 0 to 199; a missing key is saved as 0, and keys
                // outside that range are dropped.
                if (ManagerBase<DataHub>.Instance.recordDataDic.ContainsKey(i))
                    _rD_JD[i] = ManagerBase<DataHub>.Instance.recordDataDic[i];
                else
                    _rD_JD[i] = 0;
            }

            StreamWriter w = new StreamWriter(Application.dataPath + ConstData.dataPath_rc);
            string _str = JsonMapper.ToJson(_rD_JD);

            if (_str.Length > 10)
            {
                w.WriteLine(_str);
                w.AutoFlush = true;

                w.Close();
                w.Dispose();
            }
        }
        else
            ManagerBase<DebugController>.Instance.WriteDebugContent(DebugController.MessageDifficult.NECESSARY,
                "'recordDataDic' is Null!");
    }

    private void ResetRecord()
    {
        JsonData _rD_JD = new JsonData();
        // The default record file is 200 zeros, read back into recordDataSource_JD as the other
        // Reset methods do.
        for (int i = 0; i < 200; i++)
        {
            _rD_JD.Add(i);
            _rD_JD[i] = 0;
        }

        string recordPath = Application.dataPath + ConstData.dataPath_rc;
        StreamWriter w = new StreamWriter(recordPath);
        string _str = JsonMapper.ToJson(_rD_JD);
        if (_str.Length > 10)
        {
            w.WriteLine(_str);
            w.AutoFlush = true;
            w.Close();
            w.Dispose();
        }

        StreamReader r = new StreamReader(recordPath);


        string _readStr = r.ReadToEnd();

        r.Close();
        recordDataSource_JD = JsonMapper.ToObject(_readStr);
    }

    private void LoadRecord()
    {
        // Parses whatever the record file holds; no check is made that it has 200 entries.
        StreamReader r = new StreamReader(Application.dataPath + ConstData.dataPath_rc);
        string _str = r.ReadToEnd();
        r.Close();
        recordDataSource_JD = JsonMapper.ToObject(_str);
    }

    #endregion
}
