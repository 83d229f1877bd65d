/*
 * Refreshes a character's on-screen state each time PosReset runs. It shows or hides children by
 * whether the character is alive, and sets sprite sorting orders from the world position so that
 * lower characters draw in front. It then toggles per-model extra sprites from the model ID, the
 * character's own skill and wait fields, and project levels and stat values read from
 * CurrentDataHub.Instance. Last, it picks a facing: book-type characters face by whether their
 * target is the terrain's final stack object, and all others face by which side of the terrain's
 * house they stand on. The method only writes GameObject activity, renderer flags, sorting orders
 * and rotations, and reads the rest.
 */
using UnityEngine;

public partial class CharaControl : MonoBehaviour
{
    // 小遥动画控制
    public float baseRadius = 5f;     // 基础半径
    public float radiusOffset = 2f;   // 半径变化幅度
    public float baseAngleSpeed = 60f; // 每秒角度（度/秒）
    public float angleNoise = 20f;    // 角度扰动强度
    public float figureEightStrength = 1f; // 8字形强度

    /// <summary>
    /// 位置重置
    /// </summary>
    private void PosReset() {
        // 如果死亡时隐藏身体，存活时显示身体
        for (int i=0;i<this.transform.childCount;i++) {
            // Children tagged "kage" are skipped and keep whatever state they have; every other
            // child is shown while CheckAlive() is true and hidden otherwise. Each SetActive call
            // sits behind an activeSelf check, so it only fires when the state changes.
            if (this.transform.GetChild(i).gameObject.tag != "kage") {
                
                if (this.CheckAlive()) {
                    if (!this.transform.GetChild(i).gameObject.activeSelf) {
                        this.transform.GetChild(i).gameObject.SetActive(true);
                    }
                }
                else {
                    if (this.transform.GetChild(i).gameObject.activeSelf) {
                        this.transform.GetChild(i).gameObject.SetActive(false);
                    }
                }
                // This check runs after the alive/dead toggle above and overrides it, so a
                // "deadBody" child ends up the reverse of its siblings: hidden while alive, shown
                // while dead. For a live character it is switched on by the first block and off
                // again here within the same call.
                if (this.transform.GetChild(i).gameObject.tag == "deadBody") {
                    if (this.CheckAlive()) {
                        if (this.transform.GetChild(i).gameObject.activeSelf) {
                            this.transform.GetChild(i).gameObject.SetActive(false);
                        }
                    }
                    else {
                        if (!this.transform.GetChild(i).gameObject.activeSelf) {
                            this.transform.GetChild(i).gameObject.SetActive(true);
                        }
                    }
                }
                
            }
        }
        // 排序
        if (modelID != 536) {
            // The base order weighs y by -100 and adds x as a small tiebreak, then truncates
            // toward zero. For example y = 2, x = 3 gives -197, and y = 1, x = 3 gives -97, so the
            // lower character gets the higher order and draws on top. Model 536 is skipped here
            // and handled below.
            this.transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x);
        }


        // 小遥
        if (modelID == 536)
        {
            // 交换态
            if (this.atkWait > 0)
            {
                // Model 536 expects child(0) to have at least five children. The first of them is
                // hidden while atkWait is above zero and shown once it drops to zero or below.
                if (this.transform.GetChild(0).GetChild(0).gameObject.activeSelf)
                {
                    this.transform.GetChild(0).GetChild(0).gameObject.SetActive(false);
                }
            }
            else
            {
                if (!this.transform.GetChild(0).GetChild(0).gameObject.activeSelf)
                {
                    this.transform.GetChild(0).GetChild(0).gameObject.SetActive(true);
                }
            }
            // 学术值
            if (CurrentDataHub.Instance.xi > 0)
            {
                // Children 1 to 4 under child(0) follow the xi, nu, ai and le stat values in that
                // order, and each is shown only while its value is above zero.
                if (!this.transform.GetChild(0).GetChild(1).gameObject.activeSelf)
                {
                    this.transform.GetChild(0).GetChild(1).gameObject.SetActive(true);
                }
            }
            else
            {
                if (this.transform.GetChild(0).GetChild(1).gameObject.activeSelf)
                {
                    this.transform.GetChild(0).GetChild(1).gameObject.SetActive(false);
                }
            }
            // 耐性值
            if (CurrentDataHub.Instance.nu > 0)
            {
                if (!this.transform.GetChild(0).GetChild(2).gameObject.activeSelf)
                {
                    this.transform.GetChild(0).GetChild(2).gameObject.SetActive(true);
                }
            }
            else
            {
                if (this.transform.GetChild(0).GetChild(2).gameObject.activeSelf)
                {
                    this.transform.GetChild(0).GetChild(2).gameObject.SetActive(false);
                }
            }
            // 平安值
            if (CurrentDataHub.Instance.ai > 0)
            {
                if (!this.transform.GetChild(0).GetChild(3).gameObject.activeSelf)
                {
                    this.transform.GetChild(0).GetChild(3).gameObject.SetActive(true);
                }
            }
            else
            {
                if (this.transform.GetChild(0).GetChild(3).gameObject.activeSelf)
                {
                    this.transform.GetChild(0).GetChild(3).gameObject.SetActive(false);
                };
            }
            // 魅影值
            if (CurrentDataHub.Instance.le > 0)
            {
                if (!this.transform.GetChild(0).GetChild(4).gameObject.activeSelf)
                {
                    this.transform.GetChild(0).GetChild(4).gameObject.SetActive(true);
                }
            }
            else
            {
                if (this.transform.GetChild(0).GetChild(4).gameObject.activeSelf)
                {
                    this.transform.GetChild(0).GetChild(4).gameObject.SetActive(false);
                }
            }
        }




        // The per-model cases below layer sub-sprites around the base order from the sorting step:
        // +1 or +2 puts a part in front of the body, and -1 puts it behind. Models with no case
        // here get only the shared alive and sorting handling.
        switch (modelID)
        {
            // 静
            case 501:
                // 向下排序
                for (int i = 0; i < this.transform.GetChild(0).childCount; i++)
                {
                    // Every child of the body is put one step in front of the body's base order.
                    this.transform.GetChild(0).GetChild(i).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x) + 1;
                }
                // 蛋白石开启
                if (CurrentDataHub.Instance.CheckProjectLevel(308) > 0 && this.CheckAlive())
                {
                    // Child(1) is shown only when project 308 is above level 0 and the character
                    // is alive. It is given an order one below the base, so it sits behind the
                    // body.
                    if (!this.transform.GetChild(1).gameObject.activeSelf)
                    {
                        this.transform.GetChild(1).gameObject.SetActive(true);
                    }
                    this.transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x) - 1;

                }
                else
                {
                    if (this.transform.GetChild(1).gameObject.activeSelf)
                    {
                        this.transform.GetChild(1).gameObject.SetActive(false);
                    }
                }

                break;
            // 赞
            case 504:
                // The part gets the base order and its own child is one lower, so the inner sprite
                // draws just behind it.
                this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x);
                this.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x - 1);
                break;
            // 亚欧飞
            case 506:
                // The part is drawn one step in front of the base and is active only while project
                // 323 is above level 0.
                this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x + 1);
                if (CurrentDataHub.Instance.CheckProjectLevel(323) > 0)
                {
                    if (!this.transform.GetChild(0).GetChild(0).gameObject.activeSelf)
                    {
                        this.transform.GetChild(0).GetChild(0).gameObject.SetActive(true);
                    }
                }
                else
                {
                    if (this.transform.GetChild(0).GetChild(0).gameObject.activeSelf)
                    {
                        this.transform.GetChild(0).GetChild(0).gameObject.SetActive(false);
                    }
                }
                break;
            // 指
            case 507:
                // 磨砺硬皮开启
                if (CurrentDataHub.Instance.CheckProjectLevel(328) > 0)
                {
                    // Child(2) follows project 328. Because this runs after the alive/dead loop,
                    // this switch decides that child's final state, so it can show child(2) even
                    // while the character is dead.
                    if (!this.transform.GetChild(2).gameObject.activeSelf)
                    {
                        this.transform.GetChild(2).gameObject.SetActive(true);
                    }
                }
                else
                {
                    if (this.transform.GetChild(2).gameObject.activeSelf)
                    {
                        this.transform.GetChild(2).gameObject.SetActive(false);
                    }
                }
                break;
            // 531源氏 532奇亚拉
            // 510 根叔
            case 510:
            case 531:
            case 532:
                // Models 510, 531 and 532 share one layout: the part sits one step in front of the
                // base and is tied to project 346.
                this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x) + 1;
                if (CurrentDataHub.Instance.CheckProjectLevel(346) > 0)
                {
                    // Here only the SpriteRenderer is toggled and the GameObject stays active, so
                    // this one sprite is hidden while the object's other components and children
                    // keep their own state.
                    if (!this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
                    }
                }
                else
                {
                    if (this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
                    }
                }
                break;
            // 米雪儿
            case 517:
                // The holder part is drawn at base+2 and its two children at base+1, so the holder
                // draws in front of both children.
                this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x) + 2;
                this.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x) + 1;
                this.transform.GetChild(0).GetChild(0).GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x) + 1;
                if (CurrentDataHub.Instance.CheckProjectLevel(369) > 0 || CurrentDataHub.Instance.CheckProjectLevel(370) > 0)
                {
                    // The holder is shown if either project 369 or 370 is above level 0. When 370
                    // is on, it takes precedence: child 1 is shown and child 0 hidden; with only
                    // 369, child 0 is shown and child 1 hidden.
                    if (!this.transform.GetChild(0).GetChild(0).gameObject.activeSelf)
                    {
                        this.transform.GetChild(0).GetChild(0).gameObject.SetActive(true);
                    }
                    // 禁用仙女棒
                    if (CurrentDataHub.Instance.CheckProjectLevel(370) > 0)
                    {
                        if (this.transform.GetChild(0).GetChild(0).GetChild(0).gameObject.activeSelf)
                        {
                            this.transform.GetChild(0).GetChild(0).GetChild(0).gameObject.SetActive(false);
                        }
                        if (!this.transform.GetChild(0).GetChild(0).GetChild(1).gameObject.activeSelf)
                        {
                            this.transform.GetChild(0).GetChild(0).GetChild(1).gameObject.SetActive(true);
                        }
                    }
                    else
                    {
                        if (!this.transform.GetChild(0).GetChild(0).GetChild(0).gameObject.activeSelf)
                        {
                            this.transform.GetChild(0).GetChild(0).GetChild(0).gameObject.SetActive(true);
                        }
                        if (this.transform.GetChild(0).GetChild(0).GetChild(1).gameObject.activeSelf)
                        {
                            this.transform.GetChild(0).GetChild(0).GetChild(1).gameObject.SetActive(false);
                        }
                    }
                }
                else
                {
                    if (this.transform.GetChild(0).GetChild(0).gameObject.activeSelf)
                    {
                        this.transform.GetChild(0).GetChild(0).gameObject.SetActive(false);
                    }
                }
                break;
            // 奥塔
            case 518:
                {
                    // This loop assumes child(0) has at least four children. Each of them is put
                    // one step behind the body, and all four are shown or hidden together by
                    // project 372.
                    for (int i=0;i<4;i++) {
                        this.transform.GetChild(0).GetChild(i).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x) - 1;
                        // 二劳开启
                        if (CurrentDataHub.Instance.CheckProjectLevel(372) > 0)
                        {
                            if (!this.transform.GetChild(0).GetChild(i).gameObject.activeSelf)
                            {
                                this.transform.GetChild(0).GetChild(i).gameObject.SetActive(true);
                            }
                        }
                        else
                        {
                            if (this.transform.GetChild(0).GetChild(i).gameObject.activeSelf)
                            {
                                this.transform.GetChild(0).GetChild(i).gameObject.SetActive(false);
                            }
                        }
                    }
                    
                    break;
                }
            // 考斯特
            case 522:
                // 战意爆发开启，绑定状态消失
                this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x);
                // 绑定
                this.transform.GetChild(0).GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x) + 1;
                // Project 385 enables the sprite on part 1 (at base+1), and project 386 enables
                // the sprite on part 0 (at base).
                if (CurrentDataHub.Instance.CheckProjectLevel(385) > 0)
                {
                    if (!this.transform.GetChild(0).GetChild(1).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(1).GetComponent<SpriteRenderer>().enabled = true;
                    }
                }
                else
                {
                    if (this.transform.GetChild(0).GetChild(1).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(1).GetComponent<SpriteRenderer>().enabled = false;
                    }
                }
                // 暗信号开启
                if (CurrentDataHub.Instance.CheckProjectLevel(386) > 0)
                {
                    if (!this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
                    }
                }
                else
                {
                    if (this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
                    }
                }
                // 战意爆发(385)、暗信号(386)开启，身体禁用
                if (CurrentDataHub.Instance.CheckProjectLevel(385) > 0 || CurrentDataHub.Instance.CheckProjectLevel(386) > 0)
                {
                    // Turning off only the body's renderer leaves its child parts drawing. So when
                    // either 385 or 386 is on, the active overlay stands in for the body, and with
                    // both off the body renders again.
                    if (this.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
                    }
                }
                else
                {
                    if (!this.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
                    }
                }
                break;
            // 河流
            case 526:
                // The logic here is inverted: the part at base+1 is visible only while project 398
                // is at level 0, and it is hidden once that project is above level 0.
                this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x) + 1;
                // 护水开启,光圈禁用
                if (CurrentDataHub.Instance.CheckProjectLevel(398) > 0)
                {
                    if (this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
                    }
                }
                else
                {
                    if (!this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
                    }
                }
                break;
            // 英普蕾斯
            case 527:
                // Six parts under the body are layered as follows: 0, 2 and 4 at base+2, 1 and 3
                // at base+1, and 5 at base-1 behind the body. The project checks below enable them
                // as 402 for part 0, 403 for part 1, 404 for parts 2 and 3, and 405 for parts 4
                // and 5.
                this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x) + 2;
                this.transform.GetChild(0).GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x) + 1;
                this.transform.GetChild(0).GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x) + 2;
                this.transform.GetChild(0).GetChild(3).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x) + 1;
                this.transform.GetChild(0).GetChild(4).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x) + 2;
                this.transform.GetChild(0).GetChild(5).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x) - 1;
                // X定理开启,负电子前显示
                if (CurrentDataHub.Instance.CheckProjectLevel(402) > 0)
                {
                    if (!this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
                    }
                }
                else
                {
                    if (this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
                    }
                }
                // 信念开启,正电子后显示
                if (CurrentDataHub.Instance.CheckProjectLevel(403) > 0)
                {
                    if (!this.transform.GetChild(0).GetChild(1).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(1).GetComponent<SpriteRenderer>().enabled = true;
                    }
                }
                else
                {
                    if (this.transform.GetChild(0).GetChild(1).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(1).GetComponent<SpriteRenderer>().enabled = false;
                    }
                }
                // 光速开启,负电子显示光圈
                if (CurrentDataHub.Instance.CheckProjectLevel(404) > 0)
                {
                    if (!this.transform.GetChild(0).GetChild(2).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(2).GetComponent<SpriteRenderer>().enabled = true;
                    }
                    if (!this.transform.GetChild(0).GetChild(3).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(3).GetComponent<SpriteRenderer>().enabled = true;
                    }
                }
                else
                {
                    if (this.transform.GetChild(0).GetChild(2).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(2).GetComponent<SpriteRenderer>().enabled = false;
                    }
                    if (this.transform.GetChild(0).GetChild(3).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(3).GetComponent<SpriteRenderer>().enabled = false;
                    };
                }
                // 信念开启,绑定正电子光圈显示
                if (CurrentDataHub.Instance.CheckProjectLevel(405) > 0)
                {
                    // Project 405 toggles parts 4 and 5 as a pair, one in front of the body and
                    // one behind it.
                    if (!this.transform.GetChild(0).GetChild(4).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(4).GetComponent<SpriteRenderer>().enabled = true;
                    }
                    if (!this.transform.GetChild(0).GetChild(5).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(5).GetComponent<SpriteRenderer>().enabled = true;
                    }
                }
                else
                {
                    if (this.transform.GetChild(0).GetChild(4).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(4).GetComponent<SpriteRenderer>().enabled = false;
                    }
                    if (this.transform.GetChild(0).GetChild(5).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(5).GetComponent<SpriteRenderer>().enabled = false;
                    }
                }
                break;
            // 蜂蜜
            case 528:
                // 如果有技能效果则显示身体，无则隐藏身体
                if (this.exSkill >= 0)
                {
                    // The body's renderer stays on while exSkill is zero or above and turns off
                    // when exSkill is negative. The children are not touched.
                    if (!this.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
                    }
                }
                else
                {
                    if (this.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
                    }
                }
                break;
            // 可乐
            case 530:
                this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x);
                // 无技能时显示可乐饮料，有技能时显示可乐宝宝图
                if (this.specialSkill < 0 || this.exSkill < 0)
                {
                    if (this.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
                    }
                    if (!this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
                    }
                }
                else
                {
                    if (!this.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
                    }
                    if (this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled)
                    {
                        this.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
                    }
                }
                break;
        }






        // Book-type characters face by their target instead of by position. They take the flipped
        // rotation when the target is the terrain's final stack object, and the unflipped one
        // otherwise.
        if (isBookType)
        {
            if (this.target == TerrainManager.Instance.finalStackOBJ)
            {
                this.transform.rotation = new Quaternion(0, 180, 0, 0);
            }
            else
            {
                this.transform.rotation = new Quaternion(0, 0, 0, 0);
            }
            // The early return skips the house-based facing below, so book-type characters never
            // face by their x position.
            return;
        }
        if (this.modelID == 536)
        {
            // For model 536 only child(0) and child(2) are rotated and the root keeps its
            // rotation, so any other children are not flipped with the body. They flip when the
            // character stands right of the house's x and face the default way when at or left of
            // it.
            if (this.transform.position.x > TerrainManager.Instance.house.transform.position.x)
            {
                this.transform.GetChild(0).rotation = new Quaternion(0, 180, 0, 0);
                this.transform.GetChild(2).rotation = new Quaternion(0, 180, 0, 0);
            }
            else
            {
                this.transform.GetChild(0).rotation = new Quaternion(0, 0, 0, 0);
                this.transform.GetChild(2).rotation = new Quaternion(0, 0, 0, 0);
            }
        }
        else
        {
            if (this.transform.position.x > TerrainManager.Instance.house.transform.position.x)
            {
                // Other characters rotate the whole transform, so every child turns with it, using
                // the same house-side test.
                this.transform.rotation = new Quaternion(0, 180, 0, 0);
            }
            else
            {
                this.transform.rotation = new Quaternion(0, 0, 0, 0);
            }
        }


    }

}
