/*
 * Holds the game's fixed tables and the in-memory copies of the settings, save file and record,
 * and answers lookups that map project, doll, character and meeting IDs to costs, levels,
 * prerequisites and hit points. GetFixedData builds the monster and building-group tables from
 * literals. GetFileData copies settings, then the save file, then the record out of JsonManager's
 * parsed sources into integer-keyed dictionaries, writing into GameManager and CurrentDataHub
 * along the way. Saving goes the other way: the Save methods ask JsonManager to write, and
 * SaveFileWait delays a file save through a coroutine. The lookups are fixed tables with set
 * defaults for unlisted IDs, except GetMaxHP and GetMaxStageCount, which also read project levels,
 * a record and the current phase from CurrentDataHub.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DataHub : ManagerBase<DataHub>
{
    //常量
    public Dictionary<int, MonsterData> monsterDataDic;     //怪物数据字典

    //记录和资产字典
    public Dictionary<int, int> fileDataDic;
    /// <summary>
    /// Filled by LoadRecord with keys 0 to 199 when the record source exists; otherwise it stays
    /// empty, and indexing it by any key would throw KeyNotFoundException.
    /// </summary>
    public Dictionary<int, int> recordDataDic;

    //建造工程
    public Dictionary<int, List<int>> buildingProjectDic;

    //等级成本暂定
    public int[] costLevel = { 0, 2, 4, 8, 16, 32, 64, 128, 256, 512, 1024, 2048, 4096, 8192, 16384, 32768, 65536, 131072, 262144, 524288, 1048576, 2097152, 4194304, 8388608, 16777216, 33554432, 67108864, 134217728, 268435456, 536870912, 900000000 };

    //每一个阶段的库存上限系统暂时给定值
    public int[] maxStackSys = { 6000, 15000, 38660, 93330, 200000, 466660, 816660, 1550000, 3320000, 6640000, 13280000, 26480000, 44100000, 69420000, 99900000, 139900000, 199900000, 199900000, 199900000 };

    //每一个模型人偶上制服的攻击距离，从25到37
    public float[] atkDis = { 1.5f, 0f, 4.5f, 6.5f, 3f, 6f, 8f, 5.5f, 7f, 6.5f, 7.5f, 4f, 5.5f, 6.8f, 4, 6.5f, 5, 2.5f, 5.5f, 5.5f, 5.5f, 7, 8.5f, 6, 7f, 6.5f, 2.5f, 9, 4f, 3f, 3.6f, 8.5f, 9.5f, 3.5f, 3f, 5.5f, 3 };
    //可以隐藏的粒子特效id列表
    public List<int> hideFXList = new List<int> { 5012, 5013, 5014, 5015, 5018, 5019, 5020, 5022, 5029, 5030, 5031, 5032, 5033, 5035, 5038, 5041, 5042, 5043, 5044, 5045, 5046, 5047, 5048, 5049, 5050, 5051, 5052, 5053, 5056, 5057, 5058, 5059, 5065, 5068, 5069, 5070, 5071, 5072, 5073, 5074, 5075, 5076, 5077, 5078, 5079, 5080, 5082, 5083, 5084, 5085, 5086, 5087, 5088, 5091, 5092, 5100, 5101, 5103, 5106, 5107, 5108, 5110, 5111, 5112, 5113, 5114, 5115, 5116, 5117, 5118, 5119, 5120, 5121, 5127, 5129, 5131, 5132, 5133, 5134, 5135, 5140, 5141, 5142,5148, 5151, 5152, 5153, 5154, 5155, 5156, 5157, 5158, 5159, 5160, 5161, 5162, 5163, 5164, 5165, 5166, 5172, 5173, 5175, 5176, 5177, 5178, 5179, 5180, 5181, 5182, 5183, 5184, 5185, 5186, 5187, 5188, 5189, 5191, 5196, 5197, 5198, 5199, 5200, 5202, 5203, 5204, 5205, 5207, 5228, 5229, 5124, 5289 };
    //指定不可隐藏的粒子特效列表
    public List<int> noHideList = new List<int> { 5118, 5203, 5076, 5080 };
    //可进行用户点击使用的特效列表
    public List<int> clickFX = new List<int> { 5036, 5096, 5244, 5246, 5247, 5248, 5249, 5250, 5257, 5258, 5263, 5288, 5293, 5296, 5305, 5307 };
    //可以进行批量删除的人偶
    public List<int> delDollList = new List<int> { 501, 502, 503, 505, 506, 507, 508, 510, 511, 512, 513, 514, 515, 516, 517, 518, 519, 520, 521, 522, 523, 524, 525, 528, 530 };

    //黛雅老师的固定台词
    public List<int> ayaTalk = new List<int> { -89, -90, -91, -92, -94, -95, -96, -97 };
    /// <summary>
    /// Contains every entry of ayaTalk plus -86 and -93.
    /// </summary>
    public List<int> ayaTalkHigh = new List<int> { -89, -90, -91, -92, -93, -94, -95, -96, -97, -86, -93 };

    //动力系统
    public float focePower = 1;


    /// ---------------移动表


    public Vector2 move_up = new Vector3(0, 1).normalized;
    /// <summary>
    /// Each direction is built as a Vector3, normalized, then implicitly converted to Vector2,
    /// which drops the zero z. All eight results have length 1, so moving along any of them covers
    /// the same distance per unit of speed.
    /// </summary>
    public Vector2 move_down = new Vector3(0, -1).normalized;
    public Vector2 move_left = new Vector3(-1, 0).normalized;
    public Vector2 move_right = new Vector3(1, 0).normalized;
    /// <summary>
    /// Diagonals such as (-1, 1) normalize to about (-0.7071, 0.7071) rather than keeping length
    /// 1.414.
    /// </summary>
    public Vector2 move_leftUp = new Vector3(-1, 1).normalized;
    public Vector2 move_leftDown = new Vector3(-1, -1).normalized;
    public Vector2 move_rightUp = new Vector3(1, 1).normalized;
    public Vector2 move_rightDown = new Vector3(1, -1).normalized;


    /// <summary>
    /// Nothing is loaded here, so the dictionary fields stay null until GetFixedData and
    /// GetFileData have been called.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
    }

    //获取固定信息
    public void GetFixedData()
    {
        // Both const tables are rebuilt as new dictionaries on each call, so calling it again does
        // not hit duplicate-key errors from Add.
        LoadConstData();
    }

    //获取文件信息
    public void GetFileData()
    {
        // Each of the three steps reads its own JsonManager source, and each one that finds its
        // source null logs and returns without throwing, so one missing source does not stop the
        // others.
        LoadSettingData();
        LoadFile();
        LoadRecord();
    }




    /// <summary>
    /// The three stat arrays are read in parallel by the same index, so each must be at least as
    /// long as atkList; all three hold 37 entries.
    /// </summary>
    private void LoadConstData()
    {
        //载入怪物数据
        monsterDataDic = new Dictionary<int, MonsterData>();
        //攻击力
        int[] atkList = { 1,0,3,2,20,0,2,5, 6, 6, 6, 0,100,50,60,25,0,51,10, 15, 30, 10, 0, 20, 10,15,50,10,50,50,0,10,10,850,0,20, 1};
        //攻速等级
        int[] atkRateList = { 150,100, 50,100,75,200,200,50, 100,50,100,200,200,100,100,100,200,100,50, 50, 100, 50, 100, 50, 50,50, 100,200,50,50,50,50,100,200,50, 50,50};
        //移动速度
        int[] movSpdList = { 100,100,100,100,100,100, 100,200, 100,100,100,70,100,100,100,70,100,100,100, 100, 100, 100, 50, 100, 100,150,100,100,100,100,100,100,50,50,100,100, 100};

        // Example: i = 33 gives modelID 533 with atk 850, atkRate 200 and movSpd 50.
        for (int i = 0; i < atkList.Length; i++)
        {
            MonsterData monsterData = new MonsterData();
            // IDs 500 to 536 are the same numbers GetMaxHP, DollIDToCharaID and DollIDToProID
            // switch on.
            monsterData.modelID = 500 + i;
            monsterData.atk = atkList[i];
            monsterData.atkRate = atkRateList[i];
            monsterData.movSpd = movSpdList[i];
            monsterDataDic.Add(monsterData.modelID, monsterData);
        }

        //载入建造工程数据

        buildingProjectDic = new Dictionary<int, List<int>>();
        // Maps a group key (100 to 142) to its project IDs. In groups 100 to 129 the first ID is
        // the one GetBigPrecondition returns for every other member it lists. The lists are not
        // always consecutive: group 104 ends with 419, 109 has 442 before 346, 128 has 420 before
        // 413, and 108 goes from 339 to 341.
        buildingProjectDic.Add(100, new List<int> { 300, 301, 302 });
        buildingProjectDic.Add(101, new List<int> { 303, 304, 305, 306, 307, 308 });
        buildingProjectDic.Add(102, new List<int> { 309, 310, 311, 312 });
        buildingProjectDic.Add(103, new List<int> { 313, 314, 315, 316 });
        buildingProjectDic.Add(104, new List<int> { 317, 318, 319, 419 });
        buildingProjectDic.Add(105, new List<int> { 320, 321, 322, 323 });
        buildingProjectDic.Add(106, new List<int> { 324, 325, 326, 327, 328 });
        buildingProjectDic.Add(107, new List<int> { 329, 330, 331, 332, 333, 334, 335, 336});
        buildingProjectDic.Add(108, new List<int> { 337, 338, 339, 341, 342 });
        buildingProjectDic.Add(109, new List<int> { 343, 344, 345, 442, 346 });
        buildingProjectDic.Add(110, new List<int> { 347, 348, 349 });
        buildingProjectDic.Add(111, new List<int> { 350, 351, 352 });
        buildingProjectDic.Add(112, new List<int> { 353, 354, 355 });
        buildingProjectDic.Add(113, new List<int> { 356, 357, 358, 359 });
        buildingProjectDic.Add(114, new List<int> { 360, 361, 362, 363 });
        buildingProjectDic.Add(115, new List<int> { 364, 365, 366 });
        buildingProjectDic.Add(116, new List<int> { 367, 368, 369, 370 });
        buildingProjectDic.Add(117, new List<int> { 371, 372, 373 });
        buildingProjectDic.Add(118, new List<int> { 374, 375, 376 });
        buildingProjectDic.Add(119, new List<int> { 377, 378, 379 });
        buildingProjectDic.Add(120, new List<int> { 380, 381, 382, 383 });
        buildingProjectDic.Add(121, new List<int> { 384, 385, 386 });
        buildingProjectDic.Add(122, new List<int> { 387, 388, 389 });
        buildingProjectDic.Add(123, new List<int> { 390, 391, 392 });
        buildingProjectDic.Add(124, new List<int> { 393, 394, 395, 396 });
        buildingProjectDic.Add(125, new List<int> { 397, 398, 399, 400 });
        buildingProjectDic.Add(126, new List<int> { 401, 402, 403, 404, 405 });
        buildingProjectDic.Add(127, new List<int> { 406, 407, 408, 409 });
        //体力赋予
        buildingProjectDic.Add(128, new List<int> { 410, 411, 412, 420, 413 });
        //理智和体力上升
        buildingProjectDic.Add(129, new List<int> { 414, 415, 416});
        //辞退权
        buildingProjectDic.Add(130, new List<int> { 417, 418 });
        //强化
        buildingProjectDic.Add(131, new List<int> { 421, 422, 423, 444 });
        // None of the IDs in groups 132 to 142 have a case in GetBigPrecondition, so it returns 0
        // for each of them.
        buildingProjectDic.Add(132, new List<int> { 424 });
        buildingProjectDic.Add(133, new List<int> { 425 });
        buildingProjectDic.Add(134, new List<int> { 426 });
        buildingProjectDic.Add(135, new List<int> { 427, 428 });
        buildingProjectDic.Add(136, new List<int> { 429 });
        buildingProjectDic.Add(137, new List<int> { 430 });
        buildingProjectDic.Add(138, new List<int> { 431, 432 });
        buildingProjectDic.Add(139, new List<int> { 433 });
        buildingProjectDic.Add(140, new List<int> { 434, 435, 436, 437 ,438});
        buildingProjectDic.Add(141, new List<int> { 439 });
        buildingProjectDic.Add(142, new List<int> { 443 });
        }

    //保存设置数据
    public void SaveSetting()
    {
        ManagerBase<JsonManager>.Instance.SaveSettingData();
    }
    //保存数据数据
    public void SaveFile()
    {
        ManagerBase<JsonManager>.Instance.SaveFileData();
        // saveTime is set to 100 right after the write is requested, on direct calls and on the
        // delayed calls from WaitSave alike.
        ManagerBase<CurrentDataHub>.Instance.saveTime = 100; 
    }

    /// <summary>
    /// WaitForSeconds counts scaled time, so with Time.timeScale at 0 the delayed save waits until
    /// time runs again; the coroutine also ends without saving if this component's GameObject is
    /// disabled or destroyed first.
    /// </summary>
    IEnumerator WaitSave(float tm)
    {
        yield return new WaitForSeconds(tm);
        SaveFile();
    }

    /// <summary>
    /// Each call starts its own coroutine with no cancelling or merging, so two calls within the
    /// delay give two saves.
    /// </summary>
    public void SaveFileWait(float tm)
    {
        StartCoroutine(WaitSave(tm));
    }


    //保存记录数据
    public void SaveRecord()
    {
        ManagerBase<JsonManager>.Instance.SaveRecord();
    }


    //读取设置数据
    public void LoadSettingData()
    {
        // A new dictionary is made even when the source is null. In that case all 20 slots are
        // filled with 0.
        ManagerBase<GameManager>.Instance.settingDic = new Dictionary<int, int>();
        // The setting source is indexed by integer position, while LoadFile indexes its source by
        // string key. Whichever branch runs, slot 5 is then multiplied by 60 * 50 into
        // CurrentDataHub.autoSaveSet: a stored 5 gives 15000, and 0 gives 0.
        if (ManagerBase<JsonManager>.Instance.settingDataSource_JD!= null)
        {
            // Settings are fixed at 20 slots, keys 0 to 19; entries past position 19 in the source
            // are never read.
            for (int i = 0; i < 20; i++)
            {
                ManagerBase<GameManager>.Instance.settingDic.Add(i, 0);
                ManagerBase<GameManager>.Instance.settingDic[i] = 0;
                // A missing position or a value that cannot be cast to int throws, and the empty
                // catch leaves that slot at 0, so one bad entry does not stop the loop.
                try
                {
                    ManagerBase<GameManager>.Instance.settingDic[i] = (int)ManagerBase<JsonManager>.Instance.settingDataSource_JD[i];
                }
                catch
                {
                }
            }
        }
        else
        {
            // This logs and fills the 20 slots with 0. Execution continues into the settingDic[5] read.
            ManagerBase<DebugController>.Instance.WriteDebugContent(DebugController.MessageDifficult.NECESSARY, "'settingDataSource_JD' is Null!");
            for (int i = 0; i < 20; i++)
            {
                ManagerBase<GameManager>.Instance.settingDic.Add(i, 0);
            }
        }


        //自动保存时间设置
        ManagerBase<CurrentDataHub>.Instance.autoSaveSet = ManagerBase<GameManager>.Instance.settingDic[5] * 60 * 50;

    }

    //重置
    public void ResetFile()
    {
        if(fileDataDic!=null)
        {
            // Clear empties the old dictionary object before the field is replaced, so any other
            // code still holding that same reference sees it empty rather than keeping the old
            // values.
            fileDataDic.Clear();
        }
        // Keys cover 0–29, 100–309, 320–349, 500–599 and 1000–1199, 570 in all, each set to 0. IDs
        // outside these ranges, such as 310–319, 350–499 or 600–999, are absent, and indexing them
        // throws KeyNotFoundException.
        fileDataDic = new Dictionary<int, int>();
        for (int i = 0; i < 30; i++)
        {
            fileDataDic.Add(i, 0);
        }
        for (int i = 100; i < 310; i++)
        {
            fileDataDic.Add(i, 0);
        }
        for (int i = 320; i < 350; i++)
        {
            fileDataDic.Add(i, 0);
        }
        for (int i = 500; i < 600; i++)
        {
            fileDataDic.Add(i, 0);
        }
        for (int i = 1000; i < 1200; i++)
        {
            fileDataDic.Add(i, 0);
        }
    }

    //读取存档数据
    public void LoadFile()
    {
        // Starting from the zeroed layout means every slot the source lacks or cannot convert
        // reads as 0, and the key set is the same whether or not the source exists.
        ResetFile();
        if (ManagerBase<JsonManager>.Instance.fileDataSource_JD != null)
        {
            // The source is keyed by the decimal string of each slot number, so slot 205 is read
            // from "205". The loops cover exactly the ranges ResetFile creates; 100–299 and
            // 300–309 are split but read the same way. Each empty catch keeps the 0 from ResetFile
            // for that slot.
            for (int i = 0; i < 30; i++)
            {
                try
                {
                    fileDataDic[i] = (int)ManagerBase<JsonManager>.Instance.fileDataSource_JD[i.ToString()];
                }
                catch
                {
                }
            }
            for (int i = 100; i < 300; i++)
            {
                try
                {
                    fileDataDic[i] = (int)ManagerBase<JsonManager>.Instance.fileDataSource_JD[i.ToString()];
                }
                catch
                {
                }
            }
            for (int i = 300; i < 310; i++)
            {
                try
                {
                    fileDataDic[i] = (int)ManagerBase<JsonManager>.Instance.fileDataSource_JD[i.ToString()];
                }
                catch
                {
                }
            }
            for (int i = 320; i < 350; i++)
            {
                try
                {
                    fileDataDic[i] = (int)ManagerBase<JsonManager>.Instance.fileDataSource_JD[i.ToString()];
                }
                catch
                {
                }
            }
            for (int i = 500; i < 600; i++)
            {
                try
                {
                    fileDataDic[i] = (int)ManagerBase<JsonManager>.Instance.fileDataSource_JD[i.ToString()];
                }
                catch
                {
                }
            }
            for (int i = 1000; i < 1200; i++)
            {
                try
                {
                    fileDataDic[i] = (int)ManagerBase<JsonManager>.Instance.fileDataSource_JD[i.ToString()];
                }
                catch
                {
                }
            }

            //从存档初始化部分数据
            ManagerBase<CurrentDataHub>.Instance.saveIsBattle = fileDataDic[1] > 0 ? true : false;
            // Meetings are rebuilt from slots 200–249: the list is cleared first, then MeetingGet
            // is called with the slot number for each positive slot, so a slot holding 3 still
            // yields only one call.
            ManagerBase<CurrentDataHub>.Instance.ClearMeeting();
            for(int i=0;i<50;i++)
            {
                if(fileDataDic[200+i]>0)
                {
                   ManagerBase<CurrentDataHub>.Instance.MeetingGet(200 + i);
                }
            }

        }
        else
        {
            // On this path fileDataDic is already the zeroed layout from ResetFile, but
            // saveIsBattle and the meeting list keep whatever values they had before.
            ManagerBase<DebugController>.Instance.WriteDebugContent(DebugController.MessageDifficult.NECESSARY, "'fileJD' is Null!");
        }
    }


    public void LoadRecord()
    {
        // Recreated on each call; unlike LoadSettingData, a null source leaves it empty rather
        // than zero-filled.
        recordDataDic = new Dictionary<int, int>();
        if (ManagerBase<JsonManager>.Instance.recordDataSource_JD != null)
        {
            // 200 slots, keys 0–199, read by integer position; a missing position or a value that
            // fails the int cast leaves the slot at 0.
            for (int i = 0; i < 200; i++)
            {
                recordDataDic.Add(i, 0);
                try
                {
                    recordDataDic[i] = (int)ManagerBase<JsonManager>.Instance.recordDataSource_JD[i];
                }
                catch
                {
                }
            }
        }
        else
        {
            ManagerBase<DebugController>.Instance.WriteDebugContent(DebugController.MessageDifficult.NECESSARY, "'recordDataSource_JD' is Null!");
        }
    }



    /// <summary>
    /// Indexes maxStackSys by CurrentDataHub.nowPhase, so nowPhase must stay within 0–18, the
    /// array's 19 entries; phases 16 to 18 share 199900000.
    /// </summary>
    public int GetMaxStageCount()
    {
        //若还没有进行过游戏
        if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(11) <= 0)
        {
            // While record 11 is not positive, the limit is a quarter of the phase value passed
            // through ToolManager.FloatToInt_ByUp: phase 0 gives 6000 * 0.25 = 1500, and phase 2
            // gives 38660 * 0.25 = 9665.
            return ToolManager.FloatToInt_ByUp(maxStackSys[ManagerBase<CurrentDataHub>.Instance.nowPhase] * 0.25f);
        }
        else
        {
            return maxStackSys[ManagerBase<CurrentDataHub>.Instance.nowPhase];
        }
    }

    //获取工程造价
    public int[] GetProjectCost(int proID)
    {
        // Returns a new three-element array on each call, so callers may change it without
        // touching the table. IDs without a case, including every ID below 300 and above 444, get
        // {0, 0, 0}. Example: 302 costs {15, 1, 3}.
        switch (proID)
        {
            case 300:
                return new int[] { 1, 0, 0 };
            case 301:
                return new int[] { 1, 0, 0 };
            case 302:
                // Entries whose middle part is non-zero are otherwise {0, 1, 0}, except 302, 316
                // and 410.
                return new int[] { 15, 1, 3 };
            case 303:
                return new int[] { 0, 0, 1 };
            case 304:
                return new int[] { 5, 0, 0 };
            case 305:
                return new int[] { 9, 0, 0 };
            case 306:
                return new int[] { 5, 0, 0 };
            case 307:
                return new int[] { 11, 0, 0 };
            case 308:
                return new int[] { 0, 1, 0 };
            case 309:
                return new int[] { 0, 0, 1 };
            case 310:
                return new int[] { 5, 0, 0 };
            case 311:
                return new int[] { 6, 0, 0 };
            case 312:
                return new int[] { 0, 1, 0 };
            case 313:
                return new int[] { 0, 0, 1 };
            case 314:
                return new int[] { 9, 0, 0 };
            case 315:
                return new int[] { 0, 1, 0 };
            case 316:
                return new int[] { 0, 1, 1 };
            case 317:
                return new int[] { 0, 0, 1 };
            case 318:
                return new int[] { 2, 0, 0 };
            case 319:
                return new int[] { 9, 0, 0 };
            case 320:
                return new int[] { 6, 0, 1 };
            case 321:
                return new int[] { 9, 0, 0 };
            case 322:
                return new int[] { 10, 0, 0 };
            case 323:
                return new int[] { 0, 1, 0 };
            case 324:
                return new int[] { 5, 0, 1 };
            case 325:
                return new int[] { 8, 0, 0 };
            case 326:
                return new int[] { 9, 0, 0 };
            case 327:
                return new int[] { 12, 0, 0 };
            case 328:
                return new int[] { 0, 1, 0 };
            case 329:
                return new int[] { 9, 0, 2 };
            case 330:
                return new int[] { 10, 0, 0 };
            case 331:
                return new int[] { 10, 0, 0 };
            case 332:
                return new int[] { 10, 0, 0 };
            case 333:
                return new int[] { 10, 0, 0 };
            case 334:
                return new int[] { 10, 0, 0 };
            case 335:
                return new int[] { 0, 1, 0 };
            case 336:
                return new int[] { 12, 0, 0 };
            case 337:
                return new int[] { 0, 1, 0 };
            case 338:
                return new int[] { 10, 0, 0 };
            case 339:
                return new int[] { 12, 0, 0 };
            case 340:
                return new int[] { 0, 1, 0 };
            case 341:
                return new int[] { 12, 0, 0 };
            case 342:
                return new int[] { 13, 0, 0 };
            case 343:
                return new int[] { 7, 0, 1 };
            case 344:
                return new int[] { 14, 0, 0 };
            case 345:
                return new int[] { 0, 1, 0 };
            case 346:
                return new int[] { 0, 1, 0 };
            case 347:
                return new int[] { 8, 0, 1 };
            case 348:
                return new int[] { 13, 0, 0 };
            case 349:
                return new int[] { 14, 0, 0 };
            case 350:
                return new int[] { 9, 0, 1 };
            case 351:
                return new int[] { 0, 1, 0 };
            case 352:
                return new int[] { 0, 1, 0 };
            case 353:
                return new int[] { 9, 0, 1 };
            case 354:
                return new int[] { 13, 0, 0 };
            case 355:
                return new int[] { 14, 0, 0 };
            case 356:
                return new int[] { 10, 0, 1 };
            case 357:
                return new int[] { 13, 0, 0 };
            case 358:
                return new int[] { 15, 0, 0 };
            case 359:
                return new int[] { 0, 1, 0 };
            case 360:
                return new int[] { 11, 0, 1 };
            case 361:
                return new int[] { 14, 0, 0 };
            case 362:
                return new int[] { 0, 1, 0 };
            case 363:
                return new int[] { 15, 0, 0 };
            case 364:
                return new int[] { 11, 0, 1 };
            case 365:
                return new int[] { 15, 0, 0 };
            case 366:
                return new int[] { 14, 0, 0 };
            case 367:
                return new int[] { 12, 0, 1 };
            case 368:
                return new int[] { 16, 0, 0 };
            case 369:
                return new int[] { 15, 0, 0 };
            case 370:
                return new int[] { 0, 1, 0 };
            case 371:
                return new int[] { 12, 0, 1 };
            case 372:
                return new int[] { 16, 0, 0 };
            case 373:
                return new int[] { 0, 1, 0 };
            case 374:
                return new int[] { 13, 0, 1 };
            case 375:
                return new int[] { 16, 0, 0 };
            case 376:
                return new int[] { 0, 1, 0 };
            case 377:
                return new int[] { 13, 0, 1 };
            case 378:
                return new int[] { 16, 0, 0 };
            case 379:
                return new int[] { 0, 1, 0 };
            case 380:
                return new int[] { 13, 0, 1 };
            case 381:
                return new int[] { 15, 0, 0 };
            case 382:
                return new int[] { 16, 0, 0 };
            case 383:
                return new int[] { 0, 1, 0 };
            case 384:
                return new int[] { 13, 0, 1 };
            case 385:
                return new int[] { 0, 1, 0 };
            case 386:
                return new int[] { 16, 0, 0 };
            case 387:
                return new int[] { 14, 0, 1 };
            case 388:
                return new int[] { 17, 0, 0 };
            case 389:
                return new int[] { 0, 1, 0 };
            case 390:
                return new int[] { 15, 0, 1 };
            case 391:
                return new int[] { 17, 0, 0 };
            case 392:
                return new int[] { 0, 1, 0 };
            case 393:
                return new int[] { 15, 0, 1 };
            case 394:
                return new int[] { 16, 0, 0 };
            case 395:
                return new int[] { 18, 0, 0 };
            case 396:
                return new int[] { 0, 1, 0 };
            case 397:
                return new int[] { 16, 0, 1 };
            case 398:
                return new int[] { 17, 0, 0 };
            case 399:
                return new int[] { 17, 0, 0 };
            case 400:
                return new int[] { 0, 1, 0 };
            case 401:
                return new int[] { 0, 1, 0 };
            case 402:
                return new int[] { 17, 0, 0 };
            case 403:
                return new int[] { 17, 0, 0 };
            case 404:
                return new int[] { 17, 0, 0 };
            case 405:
                return new int[] { 17, 0, 0 };
            case 406:
                return new int[] { 16, 0, 1 };
            case 407:
                return new int[] { 18, 0, 0 };
            case 408:
                return new int[] { 18, 0, 0 };
            case 409:
                return new int[] { 0, 1, 0 };
            case 410:
                return new int[] { 16, 1, 1 };
            case 411:
                return new int[] { 17, 0, 0 };
            case 412:
                return new int[] { 18, 0, 0 };
            case 413:
                return new int[] { 19, 0, 0 };
            case 414:
                return new int[] { 17, 0, 1 };
            case 415:
                return new int[] { 18, 0, 0 };
            case 416:
                return new int[] { 19, 0, 0 };
            case 417:
                return new int[] { 19, 0, 0 };
            case 418:
                return new int[] { 20, 0, 0 };
            case 419:
                return new int[] { 9, 0, 0 };
            case 420:
                return new int[] { 19, 0, 0 };
            case 421:
                return new int[] { 10, 0, 0 };
            case 422:
                return new int[] { 11, 0, 0 };
            case 423:
                return new int[] { 0, 1, 0 };
            case 424:
                return new int[] { 4, 0, 0 };
            case 425:
                return new int[] { 4, 0, 0 };
            case 426:
                return new int[] { 9, 0, 0 };
            case 427:
                return new int[] { 16, 0, 0 };
            case 428:
                return new int[] { 16, 0, 0 };
            case 429:
                return new int[] { 4, 0, 0 };
            case 430:
                return new int[] { 15, 0, 0 };
            case 431:
                return new int[] { 12, 0, 0 };
            case 432:
                return new int[] { 13, 0, 0 };
            case 433:
                return new int[] { 1, 0, 0 };
            case 434:
                return new int[] {11, 0, 0 };
            case 435:
                return new int[] { 15, 0, 0 };
            case 436:
                return new int[] { 16, 0, 0 };
            case 437:
                return new int[] { 18, 0, 0 };
            case 438:
                return new int[] { 0, 1, 0 };
            case 439:
                return new int[] { 14, 0, 0 };
            case 440:
                return new int[] { 0, 1, 0 };
            case 441:
                return new int[] { 0, 1, 0 };
            case 442:
                return new int[] { 13, 0, 0 };
            case 443:
                return new int[] { 1, 0, 0 };
            case 444:
                return new int[] { 16, 0, 0 };
            default:
                return new int[] { 0, 0, 0 };
        }

    }

    //获取工程最大等级
    public int GetProjectMaxLevel(int proID)
    {
        // Unlisted IDs default to a maximum of 1, so explicit cases returning 1 (302, 308) change
        // nothing. Cases that share a value fall through to one return, and equal values can sit
        // in separate blocks: 318 and the 424–430 group both return 10, and 311 and the 326 group
        // both return 5.
        switch (proID)
        {
            // 301 is capped at 8 and GetFinalCostLevel doubles its level, so the highest value it
            // yields there is 16.
            case 301://配送中心
                return 8;
            case 302://三角仪
                return 1;
            case 304://宿舍楼1号
                return 4;
            case 305://宿舍楼2号
                return 20;
            case 306://宿舍楼3号
                return 5;
            case 307://宿舍楼4号
                return 6;
            case 308://参数量产系统
                return 1;
            // Every head project that GetBigPrecondition can return gets 99 here, and so do 351
            // and 352.
            case 300://交涉所
            case 303://彼岸厅
            case 309://运输仓
            case 313://合成部
            case 317://采掘部
            case 320://加法厅
            case 324://放料口
            case 329://圆盘惊心动魄站
            case 337://交易所
            case 343://双检场
            case 347://复合中心
            case 350://执政42字舱
            case 351://殉道室
            case 352://圣召
            case 353://自决00舱
            case 356://执政75舱
            case 360://自决15舱
            case 364://执政108字舱
            case 367://自决24舱
            case 371://自决32舱
            case 374://执政135字舱
            case 377://自决40字舱
            case 380://韦朋总部
            case 384://执政172字舱
            case 387://执政190舱
            case 390://执政213字舱
            case 393://执政230字舱
            case 397://执政250独居舱
            case 401://残响实验室
            case 406://安乐舱
            case 410://寂静领域
            case 414://仲裁舱
                return 99;
            case 434://电位器
                return 16;
            case 318://绝缘电容
                return 10;
            case 419://限位基
                return 8;
            case 424://绝缘密封圈
            case 425://溶荷铸件
            case 426://目盲电阻
            case 429://直流电感线圈
            case 430://气弹绝缘体
                return 10;
            case 311://备用养料池
                return 5;
            case 326://贵族基因
            case 417://红茶引擎
            case 442:// 汲释装置
                return 5;
            case 349://获取危险资料U盘
                return 4;
            case 354://快速井
            case 394://电镀铸件
            case 431://下放模块
            case 432://啸爆点火系统
                return 3;
            default:
                return 1;
        }
    }

    //获取出资等级
    public int GetFinalCostLevel(int proID, int proLevel)
    {
        // Turns a project's current level into a scaled value: the level unchanged, the level
        // doubled, or 0. 302, 303, 308 and any unlisted ID give 0 whatever the level. proLevel is
        // not range-checked, so a negative level passes straight through, or is doubled.
        switch (proID)
        {
            // Example: 300 at level 12 gives 12, and 301 at level 8 gives 16.
            case 300://交涉所
                return proLevel;
            case 301://配送中心
                return proLevel * 2;
            case 302://三角仪
                return 0;
            case 303://彼岸厅
                return 0;
            case 304://宿舍楼1号
                return proLevel;
            case 305://宿舍楼2号
                return proLevel;
            case 306://宿舍楼3号
                return proLevel;
            case 307://宿舍楼4号
                return proLevel;
            case 308://参数量产系统
                return 0;
            case 311://备用养料池
            case 320://融合能力自动化工程
            case 324://放料口
            case 326://贵族基因
            case 329://圆盘惊心动魄站
            case 343://双检场
            case 344://飞机组装车间
            case 347://复合中心
            case 349://获取危险资料U盘
            case 350://执政42字舱
            case 353://自决00舱
            case 354://快速井
            case 356://执政75舱
            case 360://自决15舱
            case 364://执政108字舱
            case 367://自决24舱
            case 371://自决32舱
            case 374://执政135字舱
            case 377://自决40字舱
            case 380://韦朋总部
            case 384://执政172舱
            case 387://执政190舱
            case 390://执政213字舱
            case 393://执政230字舱
            case 394://电镀铸件
            case 397://执政250独居舱
            case 406://安乐舱
            case 410://寂静领域
            case 414://仲裁舱
            case 417://红茶引擎
            case 426://目盲电阻
            case 431://下放模块
            case 432://啸爆点火系统
            case 434://电位器
            case 442://汲释装置
                return proLevel;
            // These projects double the level. With their caps from GetProjectMaxLevel of 10 for
            // 318, 8 for 419 and 10 for 424, 425, 429 and 430, the highest results are 20, 16 and
            // 20.
            case 318://绝缘电容
            case 419://限位基
            case 424://绝缘密封圈 
            case 425://溶荷铸件 
            case 429://直流电感线圈a
            case 430://气弹绝缘体
                return proLevel * 2;
            default:
                return 0;
        }

    }



    /// <summary>
    /// Picks a base HP by doll ID, 10 for unlisted dolls, then adds a bonus that scales with the
    /// level of project 426.
    /// </summary>
    public int GetMaxHP(int dollID)
    {
        int hp = 10;
        switch (dollID)
        {
            case 502:
            case 512:
            case 514:
            case 520:
            case 523:
            case 525:
            case 526:
            case 528:
                hp = 20;break;
            case 504:
            case 531:
                hp = 30; break;
            case 530:
            case 532:
            case 533:
                hp = 50; break;
            case 529:
                hp = 100; break;
            // Doll 535's base depends on two projects. Once 438 has any level, it is 50 plus 10
            // per level of 434, so 434 at level 3 gives 80 and at its cap of 16 gives 210. Without
            // 438 it stays 50, whatever the level of 434.
            case 535:
                if(ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(438)>0)
                {
                    hp = 50 + ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(434) * 10;
                }
                else
                {
                    hp = 50;
                }
                break;
            case 536:
                // Doll 536 gets 66.
                hp = 64 + 2; break;
            default:
                hp = 10; break;
        }

        // The bonus is 10% of the base per level of 426, passed through
        // ToolManager.FloatToInt_ByUp and added. Base 20 with 426 at level 5 adds the converted
        // value of 20 × 0.5 = 10, giving 30. At level 10, the cap from GetProjectMaxLevel, the
        // bonus comes to about the base itself.
        if(ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(426)>0)
        {
            hp += ToolManager.FloatToInt_ByUp(hp * (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(426) * 0.1f));
        }
        return hp;
    }

    /// <summary>
    /// Several dolls share a character: 503 and 504 give 103; 510, 531 and 532 give 109; 512, 533
    /// and 534 give 111. Unlisted dolls fall back to 100, the same as doll 500, so the result
    /// cannot tell an unknown doll from 500.
    /// </summary>
    public int DollIDToCharaID(int dollID)
    {
        switch(dollID)
        {
            case 500: return 100;
            case 501: return 101;
            case 502: return 102;
            case 503: return 103;
            case 504: return 103;
            case 505: return 104;
            case 506: return 105;
            case 507: return 106;
            case 508: return 107;
            case 509: return 108;
            case 510: return 109;
            case 511: return 110;
            case 512: return 111;
            case 513: return 112;
            case 514: return 113;
            case 515: return 114;
            case 516: return 115;
            case 517: return 116;
            case 518: return 117;
            case 519: return 118;
            case 520: return 119;
            case 521: return 120;
            case 522: return 121;
            case 523: return 122;
            case 524: return 123;
            case 525: return 124;
            case 526: return 125;
            case 527: return 126;
            case 528: return 127;
            case 529: return 128;
            case 530: return 129;
            case 531: return 109;
            case 532: return 109;
            case 533: return 111;
            case 534: return 111;
            case 535: return 140;
            case 536: return 142;
            case 599: return 130; 
        }
        return 100;
    }
    /// <summary>
    /// Unlisted dolls, including 535 and 536, return 300, the same as dolls 500 and 599. Doll 504
    /// maps to 316, and 531–534 map to 344, 345, 351 and 352. Each of these is a project inside a
    /// group rather than the group's first project.
    /// </summary>
    public int DollIDToProID(int dollID)
    {
        switch (dollID)
        {
            case 500: return 300;
            case 501: return 303;
            case 502: return 309;
            case 503: return 313;
            case 504: return 316;
            case 505: return 317;
            case 506: return 320;
            case 507: return 324;
            case 508: return 329;
            case 509: return 337;
            case 510: return 343;
            case 511: return 347;
            case 512: return 350;
            case 513: return 353;
            case 514: return 356;
            case 515: return 360;
            case 516: return 364;
            case 517: return 367;
            case 518: return 371;
            case 519: return 374;
            case 520: return 377;
            case 521: return 380;
            case 522: return 384;
            case 523: return 387;
            case 524: return 390;
            case 525: return 393;
            case 526: return 397;
            case 527: return 401;
            case 528: return 406;
            case 529: return 410;
            case 530: return 414;
            case 531: return 344;
            case 532: return 345;
            case 533: return 351;
            case 534: return 352;
            case 599: return 300;
        }
        return 300;
    }
    

    /// <summary>
    /// Ranges are half-open: 200–214 cost 1, 215–222 cost 2 and 223–229 cost 3. Everything else,
    /// including the meeting slots 230–249 that LoadFile scans, falls back to 1.
    /// </summary>
    public int GetMeetingCost(int meetingID)
    {
        if(meetingID>=200&&meetingID<215)
        {
            return 1;
        }
        if (meetingID>=215&&meetingID<223)
        {
            return 2;
        }
        if (meetingID >= 223&&meetingID<230)
        {
            return 3;
        }
        return 1;
    }

    //获取工程前置工程
    public int[] GetProjectPrecondition(int proID)
    {
        // Returns a new array of {required ID, required level}, with {0, 0} meaning no
        // requirement. Example: 302 needs 300 at level 12, though 300 can go up to 99.
        switch (proID)
        {
            case 302://三角仪
                return new int[2] { 300, 12 };
            // The 304–308 chain asks for the previous project at its maximum from
            // GetProjectMaxLevel: 305 needs 304 at 4, 307 needs 306 at 5 and 308 needs 307 at 6.
            case 305://宿舍楼2号
                return new int[2] { 304, 4 };
            case 307://宿舍楼4号
                return new int[2] { 306, 5 };
            case 308://参数量产系统
                return new int[2] { 307, 6 };
            case 312://合成砖切割
                return new int[2] { 311, 1 };
            case 315://粗品提纯
                return new int[2] { 314, 1 };
            // Some required IDs lie in 200–228 (316 needs 203, 335 needs 207, 413 needs 228).
            // These are the same numbers LoadFile reads as meeting slots, not project IDs.
            case 316://浓缩电解液灌注
                return new int[2] { 203, 1 };
            case 323://素材捣碎
                return new int[2] { 321, 1 };
            case 327://播撒海胆
                return new int[2] { 326, 1 };
            case 328://袖箭连射
                return new int[2] { 324, 3 };
            case 335://页面下载
                return new int[2] { 207, 1 };
            case 339://超额投料
                return new int[2] { 338, 1 };
            case 342://轮头十件装
                return new int[2] { 341, 1 };
            case 344://二号推杆式高速投料器
                return new int[2] { 343, 1 };
            case 345://三号交叉式抓料器
                return new int[2] { 343, 2 };
            case 346://自爆程序
                return new int[2] { 209,1 };
            case 351://组队
                return new int[2] { 350, 1 };
            case 352://隔离
                return new int[2] { 350, 2 };
            case 359://扩容
                return new int[2] { 358, 1 };
            case 363://错误倾向
                return new int[2] { 214, 1 };
            case 370://对话记录
                return new int[2] { 216, 1 };
            case 373://航海模型
                return new int[2] { 372, 1 };
            case 376://观星实验
                return new int[2] { 375, 1 };
            case 383://噩梦记录
                return new int[2] { 220, 1 };
            case 389://喝杯茶
                return new int[2] { 222, 1 };
            case 396://魔界口味
                return new int[2] { 224, 1 };
            case 400://魔界真理
                return new int[2] { 225, 1 };
            case 405://纸面战术模拟
                return new int[2] { 226, 1 };
            case 413://诡镜
                return new int[2] { 228, 1 };
            case 419://活动记录
                return new int[2] { 319, 1 };
            case 420://歌唱家的传说
                return new int[2] { 412, 1 };
            case 428://燕窝投炮
                return new int[2] { 427, 1 };
            case 438://喜悦却敏捷的你
                return new int[2] { 437, 1 };

        }
        return new int[2] { 0, 0};
    }

    //获取大工程编号
    public int GetBigPrecondition(int proID)
    {
        // Returns the first project of the group a project belongs to, or 0 both for those first
        // projects themselves and for any ID not listed. Example: 335 returns 329. Every value it
        // returns is the DollIDToProID result of some doll from 500 to 530, such as 329 for doll
        // 508.
        switch (proID)
        {
            case 301://配送中心
            case 302://三角仪
                return 300;
            case 304://宿舍楼1号
            case 305://宿舍楼2号
            case 306://宿舍楼3号
            case 307://宿舍楼4号
            case 308://参数量产系统
                return 303;
            case 310://养料池内部器械
            case 311://备用养料池
            case 312://合成砖切割
                return 309;
            case 314://蓄水池
            case 315://粗品提纯
            case 316://浓缩电解液灌注
                return 313;
            case 318://绝缘电容
            case 319://改良型铸造机械
                return 317;
            case 321://预处理厅
            case 322://搅拌桨
            case 323://素材捣碎
                return 320;
            case 325://圆盘进货系统
            case 326://贵族基因
            case 327://播撒海胆
            case 328://袖箭连射
                return 324;
            case 330://传送带
            case 331://传送带
            case 332://传送带
            case 333://传送带
            case 334://传送带
            case 335://页面下载
            case 336://叶克坦特效面板
                return 329;
            case 338://货物特化
            case 339://超额投料
            case 340://抛物线投掷公式
            case 341://轮头投料器
            case 342://轮头十件装
                return 337;
            case 344://二号推杆式高速投料器
            case 345://三号交叉式抓料器
            case 346://自爆程序
                return 343;
            case 348://U盘心眼
            case 349://获取危险资料U盘
                return 347;
            case 351://组队
            case 352://隔离
                return 350;
            case 354://快速井
            case 355://调整机制
                return 353;
            case 357://人海链接
            case 358://扩容
            case 359://连锁反应
                return 356;
            case 361://理智复合法
            case 362://虚无记录
            case 363://错误倾向
                return 360;
            case 365://余晖理论
            case 366://熔断协议
                return 364;
            case 368://赞助交易
            case 369://攻击优化
            case 370://对话记录
                return 367;
            case 372://航海模型
            case 373://制式落叶树
                return 371;
            case 375://陨石仓库
            case 376://观星实验
                return 374;
            case 378://弃置物处理
            case 379://出气口
                return 377;
            case 381://魔力提取
            case 382://秘仪
            case 383://噩梦记录
                return 380;
            case 385://背信
            case 386://折叠空间
                return 384;
            case 388://失序诱导模块
            case 389://喝杯茶
                return 387;
            case 391://解咒模块
            case 392://不眠之夜
                return 390;
            case 394://电镀铸件
            case 395://自动运输
            case 396://魔界口味
                return 393;
            case 398://大气构建
            case 399://魔界天气
            case 400://魔界真理
                return 397;
            case 402://魔界定位
            case 403://红色阵列
            case 404://影子ψ向量
            case 405://纸面战术模拟
                return 401;
            case 407://魔界高亮工艺
            case 408://荔枝内陷工艺
            case 409://盐悼村戬水兵人偶
                return 406 ;
            case 411://世俗规则修正
            case 412://歌唱家照看规范
            case 413://诡镜
                return 410;
            case 415://矫正机
            case 416://窗口记载器
                return 414;

        }
        return 0;
    }


    /// <summary>
    /// Returns a project ID for a character ID. The values match
    /// DollIDToProID for the primary doll of each character. Unknown IDs return 0.
    /// </summary>
    public int CharaIDToProID(int charaID)
    {
        // Characters 130, 140 and 142, which DollIDToCharaID returns for dolls 599, 535 and 536,
        // have no case here. Chaining the two methods therefore ends in 0 for those dolls, while
        // DollIDToProID gives 300 for the same dolls.
        switch (charaID)
        {
            case 100: return 300;
            case 101: return 303;
            case 102: return 309;
            case 103: return 313;
            case 104: return 317;
            case 105: return 320;
            case 106: return 324;
            case 107: return 329;
            case 108: return 337;
            case 109: return 343;
            case 110: return 347;
            case 111: return 350;
            case 112: return 353;
            case 113: return 356;
            case 114: return 360;
            case 115: return 364;
            case 116: return 367;
            case 117: return 371;
            case 118: return 374;
            case 119: return 377;
            case 120: return 380;
            case 121: return 384;
            case 122: return 387;
            case 123: return 390;
            case 124: return 393;
            case 125: return 397;
            case 126: return 401;
            case 127: return 406;
            case 128: return 410;
            case 129: return 414;           
        }
        return 0;
    }
}
