/*
 * A collection of helpers used across the UI and game code. It covers string concatenation and
 * number formatting for coins, item stacks and play time, as well as integer rounding and a
 * recursive binary search. It also provides percent and per-ten-thousand rolls, random picks with
 * and without repetition, attack-rate conversions, and vector rotation. Only TimeShowString reads
 * instance state, namely the two formatting fields. The other members depend only on their
 * arguments and Unity's random generator.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public class ToolManager : ManagerBase<ToolManager>
{
    /// <summary>
    /// Separator and padding digit inserted by TimeShowString between and before the time parts.
    /// </summary>
    private string timeSeparator=" : ";
    private string zero="0";
    protected override void Awake()
    {
        base.Awake();
    }

    /// <summary>
    /// 提取出字符串数字
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static int GetNumberInt(string str)
    {
        int result = 0;
        // Null or empty input returns 0 without running the regex.
        if (str != null && str != string.Empty)
        {
            //获取里面的数字，如果多个数字请用这个
            str = Regex.Replace(str, "[^0-9]+", "");
            // Every digit in the string is joined into one number, so "a1b2" gives 12; a string
            // with no digits, or with more digits than int holds, gives 0.
            int.TryParse(str, out result);
        }
        return result;
    }

    /// <summary>
    /// 一个原本属于stirng，函数库自带的函数（考虑是否过多使用好）
    /// </summary>
    /// <param name="stringA"></param>
    /// <param name="stringB"></param>
    /// <returns></returns>
    public static string StringSplicing(string stringA, string stringB)
    {
        // string.Format treats a null argument as empty, so null pieces add nothing to the result
        // in all these overloads.
        return string.Format("{0}{1}", stringA, stringB);
    }
    public static string StringSplicing(string stringA, string stringB, string stringC)
    {
        return string.Format("{0}{1}{2}", stringA, stringB, stringC);
    }
    public static string StringSplicing(string stringA, string stringB, string stringC,string stringD)
    {
        return string.Format("{0}{1}{2}{3}", stringA, stringB, stringC, stringD);
    }
    public static string StringSplicing(string[] stringN)
    {
        // Needs at least one element, since stringN[0] is read before the loop. Pieces are
        // appended from left to right.
        string result = stringN[0];
        for (int i = 1; i < stringN.Length; i++)
        {
            result=string.Format("{0}{1}",result,stringN[i]);
        }
        return result;
    }
    /// <summary>
    /// Expects at least three parts. Parts 1 and 2 are padded to two digits, while part 0 is not
    /// padded. For example, [12, 3, 7] gives "12 : 03 : 07". A part of 100 or more is printed in
    /// full.
    /// </summary>
    public string TimeShowString(List<int> timeParts)
    {
        string timeText = timeParts[0].ToString();
        if (timeParts[1]<10)
        {
            timeText = StringSplicing(timeText, timeSeparator, zero, timeParts[1].ToString());
        }
        else
        {
            timeText = StringSplicing(timeText, timeSeparator, timeParts[1].ToString());
        }
        if (timeParts[2] < 10)
        {
            timeText = StringSplicing(timeText, timeSeparator, zero, timeParts[2].ToString());
        }
        else
        {
            timeText = StringSplicing(timeText, timeSeparator, timeParts[2].ToString());
        }
        return timeText;
        
    }

    /// <summary>
    /// Inserts a comma before every third digit counted from the right. For "1234567", digits are
    /// prepended from the end; at i = 4 and i = 1 the count from the right (3 and 6) is a multiple
    /// of 3, giving "1,234,567". The i != 0 test keeps a leading comma off "123456". The input must
    /// be non-empty because the last character is read first.
    /// </summary>
    public static string StringSplicingCoin(string coin)
    {
        string result = coin[coin.Length - 1].ToString();
        for (int i = coin.Length - 2; i >= 0; i--)
        {
            result = string.Format("{0}{1}", coin[i], result);
            if (i != 0 && (coin.Length - i) % 3 == 0)
            {
                result = string.Format("{0}{1}", ",", result);
            }
        }
        return result;
    }

    public static string BigNum(int coin)
    {
        string showStr = "";
        // Below 1000, including negatives, the plain number is returned.
        if (coin >= 1000)
        {
            if (coin >= 100 * 1000)
            {
                if (coin >= 1000 * 1000)       //多于100万，省略法
                {
                    // From 1000000 upward, a fixed "999K+" followed by a green arrow tag is shown,
                    // whatever the exact value.
                    showStr = "999K+<color=#238E23>↑</color>";
                }
                else                                        //少于100万，整化法
                {
                    // Rounded to whole thousands with a "K+" suffix: 123456 gives "123K+".
                    showStr = StringSplicing((coin * 0.001f).ToString("f0"), "K+");
                }
            }
            else           //1000-99999，整化法
            {
                float thousands = coin * 0.001f;
                // The thousands and a remainder padded to three digits are joined with a comma:
                // 12345 gives "12,345", and 1005 gives remainder 5, padded to "005", so "1,005".
                int remainder = coin % 1000;
                string remainderText;
                if (remainder < 10)
                {
                    remainderText = ToolManager.StringSplicing("00", remainder.ToString());
                }
                else if (remainder >= 10 && remainder < 100)
                {
                    remainderText = ToolManager.StringSplicing("0", remainder.ToString());
                }
                else
                {
                    remainderText = remainder.ToString();
                }
                showStr = StringSplicing((((int)thousands).ToString()), ",", remainderText);
            }
        }
        else
        {
            showStr = coin.ToString();
        }
        return showStr;
    }

    /// <summary>
    /// Recursive binary search of arr[low..high], with both ends inclusive; that range must be
    /// sorted ascending. Start with low 0 and high arr.Length - 1. An empty range (low &gt; high)
    /// ends with false. For {1, 4, 7, 9} and key 7: mid 1 holds 4 &lt; 7, so the search moves to
    /// 2..3, where mid 2 holds 7 and returns true.
    /// </summary>
    public static bool ArrayContain(int[] arr, int low, int high, int key)
    {
        int mid = (low + high) / 2;
        if (low > high)
        {
            return false;
        }
        else if (arr[mid] == key)
        {
            return true;
        }
        else if (arr[mid] > key)
        {
            return ArrayContain(arr, low, mid - 1, key);
        }
        else
        {
            return ArrayContain(arr, mid + 1, high, key);
        }
    }
    /// <summary>
    /// 道具堆叠展示规范
    /// </summary>
    /// <param name="count"></param>
    /// <returns></returns>
    public static string ItemStackCount(int count)
    {
        // count is converted to float, then shown with two decimals and a suffix: 1500 gives
        // "1.50K" and 2500000 gives "2.50M". Values below 1000 print plainly, and 1000000000 or
        // more give a fixed "999M".
        float f = count;
        if (f < 1000)
        {
            return f.ToString();
        }
        else if (f >= 1000 && f < 1000000)
        {
            float k = f / 1000;
            return StringSplicing(k.ToString("0.00"), "K");
        }
        else if (f >= 1000000 && f < 1000000000)
        {
            return StringSplicing((f / 1000000).ToString("0.00"), "M");
        }
        else
        {
            return "999M";
        }
    }

    /// <summary>
    /// 浮点数直接变为整数
    /// </summary>
    /// <param name="count"></param>
    /// <returns></returns>
    public static int FloatToInt(float count)
    {
        // Convert.ToInt32 rounds to the nearest integer, with halves going to the even neighbour,
        // so 2.5 gives 2 and 3.5 gives 4. Values outside the int range throw an OverflowException.
        return Convert.ToInt32(count);
    }
    /// <summary>
    /// 随机一个百分比数
    /// </summary>
    /// <returns></returns>
    public static int GetRandomCountByPercent()
    {
        // The integer Random.Range excludes its maximum, so the result is 0 to 99.
        return UnityEngine.Random.Range(0, 100);
    }
    /// <summary>
    /// 随机一个万分比数
    /// </summary>
    /// <returns></returns>
    public static int GetRandomCountByPerThousand()
    {
        // Gives 0 to 9999, a per-ten-thousand roll.
        return UnityEngine.Random.Range(0, 10000);
    }

    /// <summary>
    /// 概率函数(integer--basePercentage/100)
    /// </summary>
    /// <param name="probability"></param>
    /// <returns></returns>
    public static bool Lottery(int probability)
    {
        bool result;
        // True with chance probability/100: 30 gives 30 %, 0 or less never, and 100 or more
        // always.
        if (GetRandomCountByPercent() < probability)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }
    public static bool LotteryFloat(int probability)
    {
        bool result;
        // Same test on the 0 to 9999 scale, so 2500 gives a 25 % chance.
        if (GetRandomCountByPerThousand() < probability)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }
    public static int GetSingleRandomCount(int[] lst)
    {
        // Uniform pick. The collection must be non-empty, because Random.Range(0, 0) returns 0 and
        // index 0 would then be out of range.
        return lst[UnityEngine.Random.Range(0, lst.Length)];
    }
    public static string GetSingleRandomCount(string[] lst)
    {
        return lst[UnityEngine.Random.Range(0, lst.Length)];
    }

    public static int GetSingleRandomCount(List<int> lst)
    {
        return lst[UnityEngine.Random.Range(0, lst.Count)];
    }
    /// <summary>
    /// 从已知随机数组获得指定个数的不重复随机数,使用时要if判断
    /// </summary>
    /// <param name="lst"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    public static int[] GetSomeRandomCount(int[] lst, int ct)
    {
        int[] result = new int[ct];
        List<int> pool = new List<int>();
        for (int i = 0; i < lst.Length; i++)
        {
            pool.Add(lst[i]);
        }
        for (int i = 0; i < ct; i++)
        {
            int picked = GetSingleRandomCount(pool);
            // Each pick is removed from the pool so it is not drawn again. Remove drops only the
            // first equal value, so a value present twice in lst can be drawn twice. ct must not
            // exceed lst.Length, or the emptied pool fails on the next pick.
            pool.Remove(picked);
            result[i] = picked;
        }
        return result;
    }
    /// <summary>
    /// 从已知随机列获得指定个数的不重复随机数,使用时要if判断
    /// </summary>
    /// <param name="lst"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    public static List<int> GetSomeRandomCount(List<int> lst, int ct)
    {
        List<int> result = new List<int>();
        // pool is a copy, so the picked values are not removed from the caller's list.
        List<int> pool = new List<int>(lst);
        // Draws the same way as the array overload, with the same limits on duplicates and on ct.
        for (int i = 0; i < ct; i++)
        {
            int picked = GetSingleRandomCount(pool);
            pool.Remove(picked);
            result.Add(picked);
        }
        return result;
    }
    /// <summary>
    /// 将攻速次/s换算为系统变量
    /// </summary>
    /// <param name="systemCount"></param>
    /// <returns></returns>
    public static float AttackRate_SystemToPersecondCount(int systemCount)
    {
        // Divides 50 by the argument: 25 gives 2.0. The int is promoted to float, so 0 yields
        // infinity instead of throwing.
        return 50.0f / systemCount;
    }
    /// <summary>
    /// 将系统变量换算为攻速次/s
    /// </summary>
    /// <param name="persecondCount"></param>
    /// <returns></returns>
    public static int AttackRate_PersecondCountToSystem(float persecondCount)
    {
        // 50 divided by the rate, then floored: 3 gives 16 (16.67 floored). Converting 16 back
        // gives 3.125, so round trips do not return the exact input.
        return FloatToInt_ByDown(50.0f / persecondCount);
    }

    /// <summary>
    /// 浮点数变为整数，普通四舍五入
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static int FloatToInt_Normal(float value)
    {
        // Mathf.RoundToInt sends halves to the even neighbour, like FloatToInt: 2.5 gives 2 and
        // 3.5 gives 4.
        return Mathf.RoundToInt(value);
    }
    /// <summary>
    /// 浮点数变为整数，不足向上数再进位
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static int FloatToInt_ByUp(float value)
    {
        // Rounds toward positive infinity: 1.2 gives 2, and -1.5 gives -1.
        return Mathf.CeilToInt(value);
    }
    /// <summary>
    /// 浮点数变为整数，不足向下数再退位
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static int FloatToInt_ByDown(float value)
    {
        // Rounds toward negative infinity: 1.8 gives 1, and -1.2 gives -2.
        return Mathf.FloorToInt(value);
    }

    /// <summary>
    /// 结果0——1的浮点，目标%
    /// </summary>
    /// <param name="currentCt"></param>
    /// <param name="maxCt"></param>
    /// <returns></returns>
    public float CheckNumPer(int currentCt,int maxCt)
    {
        // Float division: 3 of 4 gives 0.75. Values above maxCt give more than 1, and a maxCt of 0
        // yields infinity or NaN instead of throwing.
        return (float)currentCt / maxCt;
    }
    /// <summary>
    /// 战斗层数：3合1法后要除去几个每个能量环的
    /// </summary>
    /// <param name="value"></param>
    /// <param name="eachCount"></param>
    /// <returns></returns>
    public int CheckThreeToOne_Down(int value,int eachCount)
    {
        // value 7 with eachCount 3 gives floor(2.33) = 2 here, while the Up variant below gives 3.
        // Exact multiples give the same result from both.
        return ToolManager.FloatToInt_ByDown((float)value/eachCount);
    }
    /// <summary>
    /// 战斗层数：3合1法后要除去几个每个能量环的
    /// </summary>
    /// <param name="value"></param>
    /// <param name="eachCount"></param>
    /// <returns></returns>
    public int CheckThreeToOne_Up(int value, int eachCount)
    {
        return ToolManager.FloatToInt_ByUp((float)value / eachCount);
    }
    /// <summary>
    /// 根据顺时针方向，物体沿着旋转中心走了多少度之后，旋转的位置
    /// </summary>
    /// <param name="targetVec"></param>
    /// <param name="centerVec"></param>
    /// <param name="angle"></param>
    /// <param name="axis"></param>
    /// <returns></returns>
    public Vector3 VecRotate(Vector3 targetVec, Vector3 centerVec, float angle, Vector3 axis)
    {
        // Rotates targetVec by angle degrees about axis through centerVec. The direction follows
        // Unity's rotation convention for that axis.
        return Quaternion.AngleAxis(angle, axis) * (targetVec - centerVec) + centerVec;       
        
    }

    public Vector3 RotateVec(Vector3 originVec, float angle)
    {
        // Rotation about the z axis through the origin. The Vector3.zero terms cancel, so this
        // equals VecRotate with centre zero and axis (0, 0, 1).
        return Quaternion.AngleAxis(angle, new Vector3(0f, 0f, 1f)) * (originVec - Vector3.zero) + Vector3.zero;
    }

    public Vector3 NewRotate(Vector3 originVec, float angle)//方法二：四元数
    {
        // Quaternion.Euler with only a z angle is the same rotation as RotateVec, so both return
        // equal vectors for the same angle.
        return Quaternion.Euler(0f, 0f, angle) * originVec;
    }

}
