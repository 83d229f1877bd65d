/*
 * Runtime state of one character: New resets it from stored values, SyncPos keeps its position
 * current and GetMyData looks up its MonsterData by mdID.
 */
using System.Collections.Generic;
using UnityEngine;


public class CurrentCharaData
{
    public int id;
    public int mdID;
    public int hp;
    public int revCountDown;

    public int bookType;
    public int bookCount;

    public List<int> skillDic;

    public Vector3 pos;

    public void New(int monsterDataID, int hitPoints, int revc, int bkTP, int bkCT, int posX, int posY, List<int> skD)
    {
        mdID = monsterDataID;
        hp = hitPoints;
        revCountDown = revc;
        bookType = bkTP;
        bookCount = bkCT;
        pos = new Vector3(posX, posY, 0);
        if(skillDic != null)
        {
            skillDic.Clear();
        }
        // skillDic is always rebuilt as nine zeros, and skD is copied over it by index, so skD may
        // hold at most nine entries or the copy throws.
        skillDic = new List<int>();
        for(int i = 0; i < 9; i++)
        {
            skillDic.Add(0);
        }
        if(skD != null)
        {
            for (int i = 0; i < skD.Count; i++)
            {
                skillDic[i] = skD[i];
            }
        }
    }

    public void SyncPos(Vector3 ps)
    {
        pos = ps;
    }

    public MonsterData GetMyData()
    {
        return ManagerBase<DataHub>.Instance.monsterDataDic[mdID];
    }
}
