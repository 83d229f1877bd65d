/*
 * Fills the Korean text tables of the TextManager partial class. There are three: one dictionary
 * of system and interface labels, one of talk, notice, hint and tutorial lines, and one of status,
 * character, doll, upgrade and item text. GetDataByKR creates each table as a new Dictionary<int,
 * string> and fills it with literal Add calls, so a second call replaces all three tables rather
 * than merging into them. Integer key ranges group related entries, and several ranges pair a name
 * key with a description key, such as item 300 with item 20300. Dictionary.Add throws on a
 * repeated key, so each key must appear only once within its own table for the method to run to
 * the end.
 */
using System.Collections.Generic;

public partial class TextManager : ManagerBase<TextManager>
{
    /// <summary>
    /// Takes no input and returns nothing; its whole effect is the three field assignments and the
    /// Adds that follow. The steps run top to bottom: the system table is created first, then the
    /// talk table, then the item table. Later Adds go back into the system and talk tables, which
    /// works because those fields already hold the new dictionaries by then. If an Add hit a
    /// duplicate key, the ArgumentException would stop the method there, and any field assigned
    /// after that point would keep whatever it held before.
    /// </summary>
    public void GetDataByKR()
    {
        // 시스템 텍스트
        systemTextDic_KR = new Dictionary<int, string>();
        // Keys -100 through -115 map to the Roman numerals one through sixteen: key -(100 + n)
        // holds numeral n + 1. So -100 gives I, -103 gives IV and -115 gives XVI.
        systemTextDic_KR.Add(-100, "I");
        systemTextDic_KR.Add(-101, "II");
        systemTextDic_KR.Add(-102, "III");
        systemTextDic_KR.Add(-103, "IV");
        systemTextDic_KR.Add(-104, "V");
        systemTextDic_KR.Add(-105, "VI");
        systemTextDic_KR.Add(-106, "VII");
        systemTextDic_KR.Add(-107, "VIII");
        systemTextDic_KR.Add(-108, "IX");
        systemTextDic_KR.Add(-109, "X");
        systemTextDic_KR.Add(-110, "XI");
        systemTextDic_KR.Add(-111, "XII");
        systemTextDic_KR.Add(-112, "XIII");
        systemTextDic_KR.Add(-113, "XIV");
        systemTextDic_KR.Add(-114, "XV");
        systemTextDic_KR.Add(-115, "XVI");
        // Keys -116 to -118 continue the same negative run but hold action labels (defense mode,
        // add to wishlist, retreat), not numerals, so the numeral range ends at -115.
        systemTextDic_KR.Add(-116, "방어 모드");
        systemTextDic_KR.Add(-117, "위시리스트에 추가");
        systemTextDic_KR.Add(-118, "후퇴");
        // Keys 0 through 19 are contiguous menu and settings labels: new game, continue, the
        // global section, three volume channels, mute on leaving, autosave interval, transparency
        // and input options, screen effects, language, full screen and notifications.
        systemTextDic_KR.Add(0, "새 게임");
        systemTextDic_KR.Add(1, "게임 계속하기");
        systemTextDic_KR.Add(2, "전역");
        systemTextDic_KR.Add(3, "음악");
        systemTextDic_KR.Add(4, "효과음");
        systemTextDic_KR.Add(5, "인형 소리");
        systemTextDic_KR.Add(6, "화면 나갈 때 음소거");
        systemTextDic_KR.Add(7, "자동 저장 간격");
        systemTextDic_KR.Add(8, "탄막 투명도");
        systemTextDic_KR.Add(9, "드래그 속도");
        systemTextDic_KR.Add(10, "마우스 크기");
        systemTextDic_KR.Add(11, "마우스 효과");
        systemTextDic_KR.Add(12, "책 투명도");
        systemTextDic_KR.Add(13, "화면 흔들림");
        systemTextDic_KR.Add(14, "스크린 효과");
        systemTextDic_KR.Add(15, "언어");
        systemTextDic_KR.Add(16, "전체 화면 모드");
        systemTextDic_KR.Add(17, "코코로의 팝업 알림");
        // Key 18 ends in a newline, so a value appended after this best-record label lands on the
        // next line.
        systemTextDic_KR.Add(18, "최고 기록:\n");
        // Key 19 is the quit confirmation; its question mark is the full-width form and is kept as
        // written.
        systemTextDic_KR.Add(19, "게임을 종료하시겠습니까？");
        // Keys jump from 19 straight to 50; nothing in this table sits between them. Keys 50 and
        // 51 are the damage and recovery labels.
        systemTextDic_KR.Add(50, "데미지");
        systemTextDic_KR.Add(51, "회수");
        // 대화 텍스트
        talkTextDic_KR = new Dictionary<int, string>();
        // The talk table uses negative keys for notices, hints and scripted lines, key 0 for a
        // single closing message, and 1 to 22 for tutorial steps. Key -2 lists hotkeys one per
        // line with \n separators: F2, right mouse, mouse wheel, TAB and H.
        talkTextDic_KR.Add(-2, "[F2] 알림 닫기\n[마우스 오른쪽 버튼]으로 시점 이동\n[마우스 휠]으로 시점 확대/축소\n[TAB]으로 회의 화면 열기\n[H] 도감 열기");
        // Key -1 is the saving notice; its trailing newline puts anything joined after it on a
        // line of its own.
        talkTextDic_KR.Add(-1, "게임 저장 중입니다. 게임을 종료하지 마십시오\n");
        // Keys -3 to -5 hold three character names as standalone talk entries, separate from the
        // longer name roster in the item table under keys 100 to 142.
        talkTextDic_KR.Add(-3, "앨리스 마르가트로이드");
        talkTextDic_KR.Add(-4, "무우우 기리사메");
        talkTextDic_KR.Add(-5, "하쿠레이 레이무");
        // Key -6 is an attribution note, with two blank lines between its heading and the source
        // credit.
        talkTextDic_KR.Add(-6, "동방프로젝트 팬메이드 이차 창작 작품\n\n원작: 동방프로젝트 / 샹하이 앨리스 판타지오르케스트라 / ZUN");
        // Keys -7 to -9 spell out the controllable doll's controls. F1 toggles control, WASD
        // moves, left click attacks and charges spirit power on the last hit, and space dashes. F,
        // Q, E and R each spend a stated amount of spirit power: 80, 15, 30 and 35. Item text
        // 20443 names the same keys, so the two must agree.
        talkTextDic_KR.Add(-7, "[F1] 코코로 인형 조종／조종 해제\n[W/A/S/D] 이동\n[마우스 왼쪽 클릭] 공격／연격 공격, 마지막 타격 시 초록색 B포인트 드롭으로 자신의 영력을 충전\n[스페이스 바] 대시, 동시에 모든 공격 회피");
        // Each mask entry packs two skills into one string, split by \n. The F skill doubles
        // damage (a 100% rise), and the Q skill adds a fourth combo stage only when the normal
        // combo is carried to its last step.
        talkTextDic_KR.Add(-8, "[F] 영력 80 소모로 [희] 마스크 상태 부가. 자신과 모든 인형의 데미지 100% 상승, 자신의 공격 속도도 상승. 동시에 대시 시 분노의 기랑의 얼굴을 발동해 데미지를 주고, 대시 거리도 더 멀어짐.\n[Q] 영력 15 소모로 [노] 마스크 상태 부가. 기간 중 일반 공격 연격을 마지막 단계까지 이어가면, 특수한 4단 연격「비행 도광」을 추가 발동.");
        talkTextDic_KR.Add(-9, "[E] 영력 30 소모로 [애] 마스크 상태 부가. 기간 중 쉴드 개방. 쉴드 범위 내 모든 인형은 모든 데미지를 면역하며, 동시에 쉴드가 접촉한 기리사메의 탄막을 모두 파괴.\n[R] 영력 35 소모로 [락] 마스크 상태 부가. 공격을 빠른 다단 베기로 변경해 대량 데미지를 주는 동시에 기리사메의 행동을 차단하고 현기증을 유발.");
        // Key -10 ends in a newline, so text joined after the unlock notice starts on a new line.
        talkTextDic_KR.Add(-10, "숨겨진 캐릭터 잠금 해제\n");
        // Keys -11 to -14 are one-off event notices: finding a shovel, a cursed doll being broken
        // down for refunded dolls, a visitor drawn by flowers, and a cold presence at a damaged
        // house.
        talkTextDic_KR.Add(-11, "삽을 획득했다. 부드러운 곳에서 뭔가를 파낼 수 있는 것 같다");
        talkTextDic_KR.Add(-12, "저주 인형이 어떤 인형에게 저주를 걸었다. 그 인형은 이제 분해되었고, 해당 개수의 상하이 인형을 돌려받았다");
        talkTextDic_KR.Add(-13, "당신의 꽃이 드문 방문객을 끌어들였다");
        talkTextDic_KR.Add(-14, "차가운 기운이 돌다…… 파손된 저택은 가난신을 끌어당기는 것 같다. 전투를 시작하면 만나게 될 것이다");
        // Key -15 is the clear message. It ends with the clear-time label and a trailing space, so
        // a time joined to it stays separated from the label.
        talkTextDic_KR.Add(-15, "기리사메는 알맞은 대가를 치렀다. 모두가 모든 책을 되찾았다\n\n\n게임 클리어, 플레이해주셔서 감사합니다!\n\n\n클리어 시간 ");
        // Key -16 is the credits block. It opens with five newlines that push the heading down,
        // and uses runs of three or four newlines between the sections.
        talkTextDic_KR.Add(-16, "\n\n\n\n\n—————————제작 스태프—————————\n\n\n아트\n\nPellwick\n\n\n\n프로그래밍\n\nZENMEVEL\n\n\n\n음악\n\nMoonbell 앙상블\n\nRenreto");
        // Keys -17 and -18 are further event notices. -18 says a weak point appears at the house
        // and that clicking it deals a burst of high damage.
        talkTextDic_KR.Add(-17, "구경하던 밤새가 이곳에서 일어나는 일에 호기심을 보이고 있다. 어떤 축제라고 생각해서 아래에 자리 잡았나보다");
        talkTextDic_KR.Add(-18, "기리사메 집 위치에 약점이 나타났다. 해당 약점을 클릭하면 순간적으로 높은 데미지를 입힐 수 있다");
        // Keys -19 to -26 form one scripted exchange in order, from a cry of alarm through the
        // newcomer's introduction to the reply that takes up the challenge. Several lines use \n
        // to split a speech into two beats.
        talkTextDic_KR.Add(-19, "왜 아직 사람이 있죠! 안 돼요!");
        talkTextDic_KR.Add(-20, "이곳은 어디지……");
        talkTextDic_KR.Add(-21, "그래……\n이곳은 다른 게임인 것 같아……");
        talkTextDic_KR.Add(-22, "제 이름은 코코로! 모든 감정을 지배하는 가면의 영혼이에요!\n이렇게 소개해야 할까요……");
        talkTextDic_KR.Add(-23, "그래…… 이건 크로스오버야!\n어쨌든 [마리사! 책을 돌려줘!]가 [동방블루밍 소울]과 콜라보했기 때문에, 저는 여기에 나타났어……");
        talkTextDic_KR.Add(-24, "그리고 여기 오는 길에 다시 희망의 마스크를 잃어버렸어……\n희망의 마스크를 찾지 않으면, 이대로 갈 수 없어……");
        talkTextDic_KR.Add(-25, "여기에 희망에 가득 찬 사람들이 많은 것 같아……\n당신의 희망을 내게 주세요!");
        talkTextDic_KR.Add(-26, "이상한 사람……\n하지만 당신이 내 희망을 빼앗고 싶다고? 재미있다. 난 그냥 앉아있기만 할 순 없어!");
        // Keys skip from -26 to -86. Keys -86 to -99 are standalone hints about clicking thrown
        // projectiles, camera controls, retreating, autosave, settings, resource spending,
        // recovery versus damage and stage progress.
        talkTextDic_KR.Add(-86, "기리사메가 던지는 병과 팔괘로는 마우스 클릭으로 파괴하여 막을 수 있다");
        talkTextDic_KR.Add(-87, "기리사메의 책 반납 현장에 오신 것을 환영합니다! 오늘 모두 기세가 몰려, 기리사메에게 모든 책을 반납시킬 결심이다!");
        talkTextDic_KR.Add(-88, "새로운 파트너가 합류하고 싶어하는 것 같다. 장면 속 봉투를 확인해보자");
        talkTextDic_KR.Add(-89, "가련한 금발 소녀가 아직 고집스럽게 저항하고 있다. 정의로운 텐구 기자가 되어 나와 항복하라고 권고한다!");
        talkTextDic_KR.Add(-90, "마우스 오른쪽 버튼으로 시점 이동하거나, 마우스 휠로 시야 확대하는 것을 잊지 마라. 이렇게 하면 상황을 더 잘 파악할 수 있다");
        talkTextDic_KR.Add(-91, "오래 진행이 막히고 있나? 후퇴하여 더 나은 팀 옵션을 설정해보자 — 다시 도전하면 더 쉬울 수도 있다");
        talkTextDic_KR.Add(-92, "자동 저장 간격은 화면 오른쪽 상단에서 조절할 수 있다");
        talkTextDic_KR.Add(-93, "레미리아의 빨간 화면 효과가 견디기 힘드나? 화면 오른쪽 상단의 [화면 효과] 옵션을 끌 수 있다");
        talkTextDic_KR.Add(-94, "화면 오른쪽 상단에서 설정을 조절할 수 있다. 책 투명도, 탄막 투명도 등을 조절할 수 있다");
        talkTextDic_KR.Add(-95, "인형 자원을 현명하게 분배하자 — 뒤에 나타나는 캐릭터일수록 강력하다");
        talkTextDic_KR.Add(-96, "인형들 간의 협력을 균형있게 맞추자. 회복량이 입힌 데미지를 초과하면 진행이 막힌다");
        talkTextDic_KR.Add(-97, "한 페이즈에 너무 오래 머물면 기리사메의 회복 효율이 계속해서 상승한다 — 화력을 강화하자!");
        talkTextDic_KR.Add(-98, "튜토리얼을 완료하기 전까지 후퇴할 수 없다. 조금만 더 견디자!");
        talkTextDic_KR.Add(-99, "켄뵤 인형을 너무 많이 만드는 것은 권장하지 않는다. 그렇지 않으면 스테이지 진행이 어려워진다. 스테이지 진행은 집 주변에 흩어진 책의 개수에 달려있다.");
        // Keys -111 to -118 hold an opening exchange. In -113 the countdown numbers sit on one
        // line separated by runs of spaces, so editing that spacing changes how the count is laid
        // out.
        talkTextDic_KR.Add(-111, "기리사메! 빌린 책 언제 돌려줄 거야! 침묵하지 마! 네가 집에 있는 거 알고 있어!");
        talkTextDic_KR.Add(-112, "좀 더 오래 빌려쓰는 게 뭐가 문제야? 내가 늙으면 돌려줄게.");
        talkTextDic_KR.Add(-113, "또 그 변명이야! 나한테 손대보라고 강요하지 마!\n3……      2……      1……");
        talkTextDic_KR.Add(-114, "…… ……");
        talkTextDic_KR.Add(-115, "레이무! 이건 이변이다!");
        talkTextDic_KR.Add(-116, "여기 모여 뭐 하냐! 흩어져! 흩어져!");
        talkTextDic_KR.Add(-117, "기도하고 있어? 아직 할 말이 남았어?");
        talkTextDic_KR.Add(-118, "할 말은 더 없다. 재빨리 행동해.");
        // Keys -100 to -110 hold short tutorial objectives. They reuse the numbers of the system
        // table's numeral keys, but they live in a separate dictionary, so the two never clash.
        talkTextDic_KR.Add(-100, "마리사의 집 클릭");
        talkTextDic_KR.Add(-101, "클릭하여 알리스 해금");
        talkTextDic_KR.Add(-102, "클릭하여 알리스 기능 옵션 확인");
        talkTextDic_KR.Add(-103, "봉투 클릭하여 카엔뵤 해금");
        talkTextDic_KR.Add(-104, "봉투 클릭하여 홍메이링 해금");
        talkTextDic_KR.Add(-105, "상단 관문 진행 바 클릭");
        talkTextDic_KR.Add(-106, "홍메이링 인형 또는 칠르노 인형 제작하여 전투력 향상 및 진행 바 진행（진행 바는 집 주변에 흩어진 책의 수량에 따라 결정）");
        talkTextDic_KR.Add(-107, "마리사 물리치기");
        talkTextDic_KR.Add(-108, "왼쪽 아구를 클릭하여 인형들의 공격 및 회수 효율 확인");
        talkTextDic_KR.Add(-109, "상단 퇴각 클릭하여 재시작");
        // Key -110 is a beginner-guide heading followed by a row of underscores and a newline, so
        // text joined after it starts below the rule.
        talkTextDic_KR.Add(-110, "초보자 가이드\n________________________________\n");
        // Key 0 is the end-of-demo message, kept apart from tutorial steps 1 to 22, which are
        // added at the very end of the method.
        talkTextDic_KR.Add(0, "게임 시연 버전이 종료되었습니다. 테스트 플레이해 주셔서 감사합니다!\n\n게임은 11월 말 출시 예정이며, 그때 더 많은 캐릭터와 기능을 사용하실 수 있습니다.\n\n만약 저희 게임을 마음에 드셨다면, 위쪽 버튼을 클릭하여 위시리스트에 추가해 주시고 저희를 지원해 주시면 감사하겠습니다.");
        // 항목 텍스트
        itemsTextDic_KR = new Dictionary<int, string>();
        // The item table is created last of the three. Keys 0 to 10 are status effect names,
        // starting with burn, shock and command.
        itemsTextDic_KR.Add(0, "연소");
        itemsTextDic_KR.Add(1, "전격");
        itemsTextDic_KR.Add(2, "군사");
        itemsTextDic_KR.Add(3, "오나바시라");
        itemsTextDic_KR.Add(4, "붉은 안개");
        itemsTextDic_KR.Add(5, "취약");
        itemsTextDic_KR.Add(6, "유령 현상");
        itemsTextDic_KR.Add(7, "저주");
        itemsTextDic_KR.Add(8, "배부름");
        itemsTextDic_KR.Add(9, "시력 강화");
        itemsTextDic_KR.Add(10, "용주");
        // Keys 10000 to 10010 describe the statuses at 0 to 10, using description key = 10000 +
        // status key. So 10000 describes burn (key 0) as 1 point of continuous damage, and 10009
        // describes key 9.
        itemsTextDic_KR.Add(10000, "1포인트 데미지를 지속적으로 받음");
        itemsTextDic_KR.Add(10001, "2포인트 데미지를 지속적으로 받음");
        // 10002, 10003 and 10010 carry identical text, as do 10005 and 10006. Repeated values are
        // allowed; only keys must differ.
        itemsTextDic_KR.Add(10002, "전역 데미지 100% 증가");
        itemsTextDic_KR.Add(10003, "전역 데미지 100% 증가");
        itemsTextDic_KR.Add(10004, "전역 데미지 200% 증가");
        itemsTextDic_KR.Add(10005, "받는 데미지 50% 상승");
        itemsTextDic_KR.Add(10006, "받는 데미지 50% 상승");
        itemsTextDic_KR.Add(10007, "받는 데미지 100% 상승");
        itemsTextDic_KR.Add(10008, "전역 데미지 50% 증가");
        itemsTextDic_KR.Add(10009, "모든 인형이 회피율 12%를 획득합니다");
        itemsTextDic_KR.Add(10010, "전역 데미지 100% 증가");
        // Keys 100 to 142 are character names, one per key with no gaps. Keys 134 and 138 each
        // name a pair.
        itemsTextDic_KR.Add(100, "앨리스 마르가트로이드");
        itemsTextDic_KR.Add(101, "린 카엔뵤");
        itemsTextDic_KR.Add(102, "홍메이링");
        itemsTextDic_KR.Add(103, "칠르노");
        itemsTextDic_KR.Add(104, "사나에 코치야");
        itemsTextDic_KR.Add(105, "레이센 우동게인 이나바");
        itemsTextDic_KR.Add(106, "아야 샴에이마루");
        itemsTextDic_KR.Add(107, "파추리 노우리지");
        itemsTextDic_KR.Add(108, "유카 야쿠모");
        itemsTextDic_KR.Add(109, "니토리 카와시로");
        itemsTextDic_KR.Add(110, "히나 카기야마");
        itemsTextDic_KR.Add(111, "스이카 이부키");
        itemsTextDic_KR.Add(112, "유우카 카자미");
        itemsTextDic_KR.Add(113, "요우무 콘파쿠");
        itemsTextDic_KR.Add(114, "유유코 사이고우지");
        itemsTextDic_KR.Add(115, "사토리 코메이지");
        itemsTextDic_KR.Add(116, "코이시 코메이지");
        itemsTextDic_KR.Add(117, "카나코 야사카");
        itemsTextDic_KR.Add(118, "수와코 모리야");
        itemsTextDic_KR.Add(119, "우츠호 레이우지");
        itemsTextDic_KR.Add(120, "에이린 야고코로");
        itemsTextDic_KR.Add(121, "카구야 호라이산");
        itemsTextDic_KR.Add(122, "모쿠오 후지와라");
        itemsTextDic_KR.Add(123, "사쿠야 이자요이");
        itemsTextDic_KR.Add(124, "레미리아 스카렛");
        itemsTextDic_KR.Add(125, "플란도르 스카렛");
        itemsTextDic_KR.Add(126, "묘렌지 사원");
        itemsTextDic_KR.Add(127, "이쿠 나가에");
        itemsTextDic_KR.Add(128, "텐시 히나나비");
        itemsTextDic_KR.Add(129, "코마치 오노즈카");
        itemsTextDic_KR.Add(130, "에이키 시키");
        itemsTextDic_KR.Add(131, "미스티아 로렐라");
        itemsTextDic_KR.Add(132, "테위 이나바");
        itemsTextDic_KR.Add(133, "파르시 미즈하시");
        itemsTextDic_KR.Add(134, "시즈하 아키 & 미노리코 아키");
        itemsTextDic_KR.Add(135, "케인 카미시라사와");
        itemsTextDic_KR.Add(136, "코아쿠마");
        itemsTextDic_KR.Add(137, "코스즈 모토오리");
        itemsTextDic_KR.Add(138, "시온 요리가미 & 준 요리가미");
        itemsTextDic_KR.Add(139, "린 사츠키");
        itemsTextDic_KR.Add(140, "카센 이바라키");
        itemsTextDic_KR.Add(141, "호쥬우 뉴에");
        itemsTextDic_KR.Add(142, "하타노 코코로");
        // These Adds go to the system table, not the item table. Keys 200 to 229 are upgrade
        // titles, and the item table below holds the matching descriptions under the same numbers.
        // They rely on systemTextDic_KR having been created at the top of the method.
        systemTextDic_KR.Add(200, "인형 군단");
        systemTextDic_KR.Add(201, "지옥 기차");
        systemTextDic_KR.Add(202, "황금 정신");
        systemTextDic_KR.Add(203, "용사 Cirno");
        systemTextDic_KR.Add(204, "행운 점표");
        systemTextDic_KR.Add(205, "확장 탄창");
        systemTextDic_KR.Add(206, "요괴 Kamaitachi");
        systemTextDic_KR.Add(207, "도서관의 현자");
        systemTextDic_KR.Add(208, "현자의 보물고");
        systemTextDic_KR.Add(209, "지능형 안전 생산 시스템");
        systemTextDic_KR.Add(210, "불운한 금발 어린 소녀");
        systemTextDic_KR.Add(211, "술주정댄 사람의 마구마구 마시기");
        systemTextDic_KR.Add(212, "기관총 대두 사수");
        systemTextDic_KR.Add(213, "유령 사는 저택");
        systemTextDic_KR.Add(214, "벚꽃 나무 아래의 영혼");
        systemTextDic_KR.Add(215, "문구멍으로 엿보다");
        systemTextDic_KR.Add(216, "여동생 모습 이상해");
        systemTextDic_KR.Add(217, "장엄한 고전장");
        systemTextDic_KR.Add(218, "돌 개구리 신");
        systemTextDic_KR.Add(219, "제어 가능한 핵융합");
        systemTextDic_KR.Add(220, "살려줘! Eirin!");
        systemTextDic_KR.Add(221, "일해라! 공주님!");
        systemTextDic_KR.Add(222, "젠장, 끝까지 붙자!");
        systemTextDic_KR.Add(223, "검은 의지");
        systemTextDic_KR.Add(224, "위엄 있는 밤의 영주");
        systemTextDic_KR.Add(225, "장난꾸러기 아이들 많아졌어");
        systemTextDic_KR.Add(226, "앞쪽에 높은 에너지!");
        systemTextDic_KR.Add(227, "붉은 깃털 옷 드릴");
        systemTextDic_KR.Add(228, "모든 인류의 비상천");
        systemTextDic_KR.Add(229, "삼도천 하루 여행");
        // Item keys 200 to 229 describe the system titles with the same numbers, so item 200
        // explains system 200 and item 229 explains system 229. Most pair the mechanical effect
        // with a humorous remark, often after a full stop.
        itemsTextDic_KR.Add(200, "초기 상하이 인형 수량 +3, 상하이 인형의 연격 확률 30% 상승");
        itemsTextDic_KR.Add(201, "초기 카엔뵤 인형 수량 +3, 집을 첫 클릭할 때 100 데미지 발생");
        itemsTextDic_KR.Add(202, "홍메이링 인형의 플라이 킥 후퇴 거리 70% 축소, 추가 30% 확률로【오라 펀치】발동. 특별한 이유는 없어, 그냥 너가 그녀를 화나게 했을 뿐");
        itemsTextDic_KR.Add(203, "칠르노가 업그레이드 항목【용사 칠르노】해금. 모든 칠르노 인형의 얼음 창 수량 2.0배 증가. 용사 칠르노라면 분명 이렇게 할 거야");
        // The Chinese character 籤 inside the Korean text is kept exactly as written.
        itemsTextDic_KR.Add(204, "사나에 인형이 불길籤과 대불길籤을 뽑지 않게 됨. 왜냐면 그녀는 그 쓸모없는 쓰레기籤을 직접 버려버리기 때문");
        itemsTextDic_KR.Add(205, "레이센 인형의 총알 수량 3.0배 증가, 반동 무효화, 동시에 총알이 확산 시작. 그녀가 좌약까지 발사하고 있는 건 아닌지 의심됨");
        itemsTextDic_KR.Add(206, "사명마루 아야의【가마이타치 베일】이 회오리 생성 가능. 이건 멋지고, 책도 더 멀리 날릴 수 있음. 동시에【가마이타치 베일】발동 시간 간격 50% 축소");
        itemsTextDic_KR.Add(207, "진리의 문을 목격하고 대가를 치른 덕분에, 파추리가 업그레이드 항목【현자의 돌】해금");
        itemsTextDic_KR.Add(208, "야쿠모 유카가 현자의 보물고를 개방. 야쿠모 유카 인형의【틈새 사격】지속 시간 100% 연장하지만, 아직 그녀에게 대계 보구를 사용하게 할 정도는 아닌 것 같음");
        itemsTextDic_KR.Add(209, "카와시로 니토리가 업그레이드 항목【과부하】해금, KP-03이 부유포를 소환하여 공격 보조 가능");
        itemsTextDic_KR.Add(210, "카기야마 히나 인형의【불운 저주】가 마리사의 책 회수를 막을 수 있음");
        itemsTextDic_KR.Add(211, "거대화한 스이카 인형이 마리사가 회수한 책의 50%를 삼키고, 그 일부를 책 더미로 토해냄. 씻으면 아직 쓸 수 있음");
        itemsTextDic_KR.Add(212, "유우카가 자동으로 태양 에너지를 모아 콩 슈터를 심을 수 있음. 콩 슈터의 발사 총알 수량 +3. 좀비를 때리는 건 아니지만, 이번엔 집을 향해 발사함");
        itemsTextDic_KR.Add(213, "요우무의 돌진이 대상에命中할 때마다 대상에 귀신 착신 상태 부여, 대상이 받는 데미지 50% 상승. 하지만 요우무 자신도 이 유령들을 무서워함");
        itemsTextDic_KR.Add(214, "시체가 말하고 있어? 유유코가 업그레이드 항목【환혼나비】해금, 기타 스킬의 나비 수량 2배 증가");
        itemsTextDic_KR.Add(215, "아직 누가 책을 훔치려고 하는지 보여줘! 코메이지 사토리가 마리사의 집에 더 가까워짐. 각 공격 시 추가로 약점 1개 부여");
        itemsTextDic_KR.Add(216, "코메이지 코이시 인형이 업그레이드 항목【의식 폭주】해금. 동기화율 400% 초과, 코메이지 코이시 재시작!");
        itemsTextDic_KR.Add(217, "카나코의【신앙의 산】이 제공하는 데미지 증폭 200%로 상승. 카나코님, 왜 그냥 보고 계시는 건가요!");
        itemsTextDic_KR.Add(218, "수와코 인형이 4체가 되면【작은 개구리는 비바람을 무서워하지 않는다】가 돌개구리 신상상을 소환 가능, 더 많은 개구리 소환(200%). 매우 폭력적임");
        itemsTextDic_KR.Add(219, "레이우로 쿠우, 대상 추방! 레이우로 쿠우 인형이【핵융합】사용 시 대신 핵폭탄 1발을 던지고, 자신의 다른 공격을 멈추지 않음");
        itemsTextDic_KR.Add(220, "에이린! 에이린! 야고코로 에이린이 업그레이드 항목【호라이 산의 약】해금, 화살 수량 2배 증가");
        itemsTextDic_KR.Add(221, "카구야가 부모님 의존을 그만두기로 결정, 알바 전사 형태로 출격. 카구야 인형이【인터넷 요금 납부】없이도 활성화 가능해짐");
        itemsTextDic_KR.Add(222, "모쿠오이 참을 수 없게 된 것 같음. 모쿠오이 업그레이드 항목【불사조의 꼬리】해금, 봉익천상이 대량의 연소 상태 부여 가능");
        itemsTextDic_KR.Add(223, "홍메이링의 피가 정말 잘 맞아. 사쿠야가 너무 신이 나서 더 오래 시간을 멈출 수 있게 됨. 사쿠야가 더 많은 투척 칼을 뿌림");
        itemsTextDic_KR.Add(224, "충분해 사쿠야. 모두에게 밤의 주인의 위엄을 보여줄 시간임. 레미리아가 업그레이드 항목【홍마의 불야성】해금, 박쥐 생성 수량 증가");
        itemsTextDic_KR.Add(225, "한 명의 못된 애는 파괴력이 부족해? 그럼 네 명으로! 플란도르가 업그레이드 항목【금지된 사중 존재】해금");
        itemsTextDic_KR.Add(226, "좌현 포수, 탄막이 너무 얇아! 뭐 하고 있냐! 성련선 파티가 업그레이드 항목【법계의 빛】해금, 동시에 기타 모든 항목의 총알 수량 2배 증가");
        itemsTextDic_KR.Add(227, "내 드릴은 하늘을 뚫는 드릴이야! 나가에 이쿠의【용어 드릴】이 데미지를 주면【연소】와【감전】상태를 소모해 추가 낙뢰 공격 발동 가능");
        itemsTextDic_KR.Add(228, "하늘의 신, 땅의 여자, 사람의 마음! 히나나비 텐시가 업그레이드 항목【전인류의 비상천】해금. 요석이 사라질 때마다 추가 500 지진 데미지 발생");
        itemsTextDic_KR.Add(229, "한번 죽어볼래? 오노즈카 코마치의【망자화 항해】가 대상에 충돌할 때 추가로【사신의 낫】1회 발동");
        // Keys 300 to 443 name dolls, their upgrades and extra items, grouped by doll. Each doll's
        // name comes first and its upgrade names follow, as with 300 to 302 and 303 to 308.
        itemsTextDic_KR.Add(300, "샹하이 인형");
        itemsTextDic_KR.Add(301, "연속 공격");
        itemsTextDic_KR.Add(302, "빠른 재봉");
        itemsTextDic_KR.Add(303, "카엔뵤 인형");
        itemsTextDic_KR.Add(304, "용량 업그레이드");
        itemsTextDic_KR.Add(305, "캣 카트");
        itemsTextDic_KR.Add(306, "속도 업그레이드");
        itemsTextDic_KR.Add(307, "불꽃 걸음");
        itemsTextDic_KR.Add(308, "전력全开");
        itemsTextDic_KR.Add(309, "홍메이링 인형");
        itemsTextDic_KR.Add(310, "조흡 기공");
        itemsTextDic_KR.Add(311, "오라 주먹");
        itemsTextDic_KR.Add(312, "무지개 산파 발차기");
        itemsTextDic_KR.Add(313, "칠르노 인형");
        itemsTextDic_KR.Add(314, "얼음 정령의 힘");
        itemsTextDic_KR.Add(315, "절대 영도");
        itemsTextDic_KR.Add(316, "용사 칠르노");
        itemsTextDic_KR.Add(317, "사나에 인형");
        itemsTextDic_KR.Add(318, "바람 소환");
        itemsTextDic_KR.Add(319, "오미쿠지");
        itemsTextDic_KR.Add(320, "레이센 인형");
        itemsTextDic_KR.Add(321, "국사무쌍 약");
        itemsTextDic_KR.Add(322, "환상 시차");
        itemsTextDic_KR.Add(323, "롱월 꽃갈피");
        itemsTextDic_KR.Add(324, "아야 인형");
        itemsTextDic_KR.Add(325, "뉴스 조사");
        itemsTextDic_KR.Add(326, "텐구 바람");
        itemsTextDic_KR.Add(327, "가마이타치 베일");
        itemsTextDic_KR.Add(328, "풍신 소녀");
        itemsTextDic_KR.Add(329, "파추리 인형");
        itemsTextDic_KR.Add(330, "화신의 빛");
        itemsTextDic_KR.Add(331, "해파리 공주");
        itemsTextDic_KR.Add(332, "다이아 은창");
        itemsTextDic_KR.Add(333, "위성 해바라기");
        itemsTextDic_KR.Add(334, "비취 거석");
        itemsTextDic_KR.Add(335, "현자의 돌");
        itemsTextDic_KR.Add(336, "로열 플레임");
        itemsTextDic_KR.Add(337, "야쿠모 유카 인형");
        itemsTextDic_KR.Add(338, "천");
        itemsTextDic_KR.Add(339, "야쿠모 란");
        itemsTextDic_KR.Add(340, "틈새 순간이동");
        itemsTextDic_KR.Add(341, "틈새 사격");
        itemsTextDic_KR.Add(342, "기차 충돌");
        itemsTextDic_KR.Add(343, "카와시로 니토리 인형");
        itemsTextDic_KR.Add(344, "카파 메카");
        itemsTextDic_KR.Add(345, "KP-03 카파 호");
        itemsTextDic_KR.Add(346, "오버로드");
        itemsTextDic_KR.Add(347, "카기야마 히나 인형");
        itemsTextDic_KR.Add(348, "부서진 부적");
        itemsTextDic_KR.Add(349, "불운 저주");
        itemsTextDic_KR.Add(350, "스이카 인형");
        itemsTextDic_KR.Add(351, "거대화");
        itemsTextDic_KR.Add(352, "백귀야행");
        itemsTextDic_KR.Add(353, "유우카 인형");
        itemsTextDic_KR.Add(354, "해바라기 필드");
        itemsTextDic_KR.Add(355, "마법 대포");
        itemsTextDic_KR.Add(356, "요우무 인형");
        itemsTextDic_KR.Add(357, "인혼 협력");
        itemsTextDic_KR.Add(358, "미래영갑 단검");
        itemsTextDic_KR.Add(359, "육근청정 단검");
        itemsTextDic_KR.Add(360, "유유코 인형");
        itemsTextDic_KR.Add(361, "나비무늬 죽음 창");
        itemsTextDic_KR.Add(362, "화서의 부채");
        itemsTextDic_KR.Add(363, "환혼 나비");
        itemsTextDic_KR.Add(364, "코메이지 사토리 인형");
        itemsTextDic_KR.Add(365, "고속 통찰");
        itemsTextDic_KR.Add(366, "독심술");
        itemsTextDic_KR.Add(367, "코메이지 코이시 인형");
        itemsTextDic_KR.Add(368, "무의식");
        itemsTextDic_KR.Add(369, "도시 전설");
        itemsTextDic_KR.Add(370, "의식폭주");
        itemsTextDic_KR.Add(371, "카나코 인형");
        itemsTextDic_KR.Add(372, "확장어주");
        itemsTextDic_KR.Add(373, "신앙의 산");
        itemsTextDic_KR.Add(374, "수와코 인형");
        itemsTextDic_KR.Add(375, "작은 개구리 비바람에 지지 않아");
        itemsTextDic_KR.Add(376, "적구 숭신");
        itemsTextDic_KR.Add(377, "레이우로 쿠우 인형");
        itemsTextDic_KR.Add(378, "제어불능 돌진");
        itemsTextDic_KR.Add(379, "핵융합");
        itemsTextDic_KR.Add(380, "에이린 인형");
        itemsTextDic_KR.Add(381, "확산 사격");
        itemsTextDic_KR.Add(382, "야고코 피트니스");
        itemsTextDic_KR.Add(383, "봉래의 약");
        itemsTextDic_KR.Add(384, "카구야 인형");
        itemsTextDic_KR.Add(385, "인터넷 요금 납부");
        itemsTextDic_KR.Add(386, "불사의 몸");
        itemsTextDic_KR.Add(387, "모쿠오 인형");
        itemsTextDic_KR.Add(388, "봉익천상");
        itemsTextDic_KR.Add(389, "불사조의 꼬리");
        itemsTextDic_KR.Add(390, "사쿠야 인형");
        itemsTextDic_KR.Add(391, "은의 점프");
        itemsTextDic_KR.Add(392, "시간 정지");
        itemsTextDic_KR.Add(393, "레미리아 인형");
        itemsTextDic_KR.Add(394, "밤의 주인");
        itemsTextDic_KR.Add(395, "궁그닐 신창");
        itemsTextDic_KR.Add(396, "홍마부야성");
        itemsTextDic_KR.Add(397, "플란도르 인형");
        itemsTextDic_KR.Add(398, "레바테인 신검");
        itemsTextDic_KR.Add(399, "눈의 마안");
        itemsTextDic_KR.Add(400, "금기의 사중 존재");
        itemsTextDic_KR.Add(401, "성련선 인형");
        itemsTextDic_KR.Add(402, "앵커 배치");
        itemsTextDic_KR.Add(403, "부유 배치");
        itemsTextDic_KR.Add(404, "위광 배치");
        itemsTextDic_KR.Add(405, "법계의 빛");
        itemsTextDic_KR.Add(406, "나가에 이쿠 인형");
        itemsTextDic_KR.Add(407, "용신의 우의");
        itemsTextDic_KR.Add(408, "용어의 드릴");
        itemsTextDic_KR.Add(409, "용궁의 수영탄");
        itemsTextDic_KR.Add(410, "텐시 인형");
        itemsTextDic_KR.Add(411, "천벌의 요석");
        itemsTextDic_KR.Add(412, "비상의 검");
        itemsTextDic_KR.Add(413, "전인류의 비상천");
        itemsTextDic_KR.Add(414, "코마치 인형");
        itemsTextDic_KR.Add(415, "사신의 대도");
        itemsTextDic_KR.Add(416, "해안화 항해");
        itemsTextDic_KR.Add(417, "작업 촉진");
        itemsTextDic_KR.Add(418, "단죄");
        itemsTextDic_KR.Add(419, "현인신의 기적");
        itemsTextDic_KR.Add(420, "M속성 대폭발");
        itemsTextDic_KR.Add(421, "계란말이");
        itemsTextDic_KR.Add(422, "탄구이 야츠메우나기");
        itemsTextDic_KR.Add(423, "야쯔루의 노래");
        itemsTextDic_KR.Add(424, "행운 토끼발-개운대문");
        itemsTextDic_KR.Add(425, "질투 폭발-우시시 참배");
        itemsTextDic_KR.Add(426, "곡물 풍작-가을잎 구운감자");
        itemsTextDic_KR.Add(427, "희미하게-역사 삭제");
        itemsTextDic_KR.Add(428, "희미하게-역사 창조");
        itemsTextDic_KR.Add(429, "악마 빙의-도서 검색");
        itemsTextDic_KR.Add(430, "환상 속독-심층 분석");
        itemsTextDic_KR.Add(431, "불운-불운산포");
        itemsTextDic_KR.Add(432, "산재-기러기 지나가면 깃털 빼기");
        itemsTextDic_KR.Add(433, "삭제 잊음");
        itemsTextDic_KR.Add(434, "백약 망주");
        itemsTextDic_KR.Add(435, "파트너-쿠메");
        itemsTextDic_KR.Add(436, "파트너-무츠미");
        itemsTextDic_KR.Add(437, "오니의 팔");
        itemsTextDic_KR.Add(438, "이바라키 카센");
        itemsTextDic_KR.Add(439, "정체불명");
        itemsTextDic_KR.Add(440, "???");
        itemsTextDic_KR.Add(441, "???");
        itemsTextDic_KR.Add(442, "정찰 카파");
        itemsTextDic_KR.Add(443, "하타노 코코로 인형");
        // Three talk entries, keys 9000 to 9002, sit among the item Adds and hold non-Korean text.
        // Their position here does not matter, because each goes into talkTextDic_KR and is found
        // by key.
        talkTextDic_KR.Add(9000, "测试测试");
        talkTextDic_KR.Add(9001, "一 !");
        talkTextDic_KR.Add(9002, "二 !");
        // Keys 20300 to 20443 describe the names at 300 to 443, using description key = name key +
        // 20000. So 20300 describes 300, the starting doll, and 20443 describes the controllable
        // doll at 443.
        itemsTextDic_KR.Add(20300, "상하이 인형 2개 획득, 대상을 공격함");
        itemsTextDic_KR.Add(20301, "각 공격 종료 후, 일정 확률로 즉시 다음 공격 시작");
        itemsTextDic_KR.Add(20302, "과거 및 미래에 제작된 모든 상하이 인형의 획득 수량 +1");
        itemsTextDic_KR.Add(20303, "카엔뵤 인형 1개 획득, 바닥의 책 회수 가능");
        itemsTextDic_KR.Add(20304, "소지한 책의 수량 +1");
        itemsTextDic_KR.Add(20305, "소지한 책의 수량 +5");
        itemsTextDic_KR.Add(20306, "이동 속도 +10");
        itemsTextDic_KR.Add(20307, "이동 속도 +20");
        itemsTextDic_KR.Add(20308, "이동 속도 +230");
        itemsTextDic_KR.Add(20309, "홍메이링 인형 1개 획득, 플라이 킥으로 공격");
        itemsTextDic_KR.Add(20310, "호흡을 조절한 뒤 공격하며, 대미지 3.0배로 증가");
        itemsTextDic_KR.Add(20311, "각 공격 후 일정 확률로 오라 펀치 공격 발동, 오라 펀치 대미지 상승");
        itemsTextDic_KR.Add(20312, "오라 펀치 1회마다 분노 게이지 축적, 분노 게이지 가득 차면 레인보우 산파 발차기 사용 가능, 9.0배 대미지와 함께 자신을 크게 날려버림");
        itemsTextDic_KR.Add(20313, "칠르노 인형 1개 획득, 얼음 창 발사로 공격");
        itemsTextDic_KR.Add(20314, "공격 방식을 얼음 창 투척으로 변경하되, 해당 기간 동안 여전히 2배 수량의 얼음 창 발사");
        itemsTextDic_KR.Add(20315, "공격 시 얼음 기운을 축적한다. 가득 차면 칼노 인형이 얼음 공으로 변해 돌진하며, 목표 위치에 얼음 안개를 방출해「취약」을 부여한다.");
        itemsTextDic_KR.Add(20316, "용사 칠르노 인형 1개 획득");
        itemsTextDic_KR.Add(20317, "사나에 인형 1개 획득, 공격 불가하되 회오리를 일으켜 바닥의 책을 책 더미로 날림");
        itemsTextDic_KR.Add(20318, "회오리가 운반할 수 있는 책의 수량 +1");
        // Key 20319 lists four fortune outcomes separated by commas, each a rank and a dash before
        // its effect, all behind one 50% roll per attack.
        itemsTextDic_KR.Add(20319, "각 공격 시 50% 확률로 점치기 수행: 대길-대형 회오리 발생, 길-추가 소형 회오리 1개 생성, 불길-생성된 소형 회오리 1개 감소, 대불길-사나에 인형 쓰러짐");
        itemsTextDic_KR.Add(20320, "레이센 인형 1개 획득, 총알 발사로 공격");
        itemsTextDic_KR.Add(20321, "공격 간격 50% 단축, 각 총알 대미지 +1이지만 공격 시 자신이 뒤로 물러남");
        itemsTextDic_KR.Add(20322, "공격을 받을 때 90% 확률로 공격 회피");
        itemsTextDic_KR.Add(20323, "월전 베테랑 모드로 전환, 사격 시간 +100%, 뒤로 물러나는 효과 제거");
        itemsTextDic_KR.Add(20324, "아야 샴에이마루 인형 1개 획득, 바람탄 발사로 공격");
        // Key 20325 gives a count-based trigger: one weak point for every 20 attacks, so 60
        // attacks yield three.
        itemsTextDic_KR.Add(20325, "20회 공격마다 대상에 약점 부여. 마우스로 약점 클릭 시 대량 대미지 발생");
        itemsTextDic_KR.Add(20326, "공격이 대상에 명중할 때 일정 확률로 텐구 회오리로 변환, 책을 목적지로 직접 날릴 수 있음");
        itemsTextDic_KR.Add(20327, "5초마다 1회, 고속 급강하로 대상 공격, 10.0배 대미지 발생");
        itemsTextDic_KR.Add(20328, "아야 인형의 모든 항목 행동 효율 100% 상승");
        itemsTextDic_KR.Add(20329, "파추리 인형 1개 획득, 추적 화염구 발사로 공격");
        // Descriptions 20330 to 20334 each say that taking that upgrade cancels the others in its
        // group, while 20335 says all of them may be active at once.
        itemsTextDic_KR.Add(20330, "공격을 큰 화염구 투척으로 변경, 화염 폭발 유발하여 8.0배 대미지 및 연소 효과 부여 (이 업그레이드 항목 획득 시 기타 항목 취소)");
        itemsTextDic_KR.Add(20331, "공격을 거품 발사로 변경, 거품이 대미지를 주고 터진 뒤 더 많은 작은 거품으로 분열하여 대미지 발생 (이 업그레이드 항목 획득 시 기타 항목 취소)");
        itemsTextDic_KR.Add(20332, "공격을 은창 3자루 투척으로 변경, 2.0배 대미지 발생 (이 업그레이드 항목 획득 시 기타 항목 취소)");
        itemsTextDic_KR.Add(20333, "공격을 나무 원소 2마리 소환하여 서로 둘러싸며 지속적으로 탄막을 뿌리는 방식으로 변경 (이 업그레이드 항목 획득 시 기타 항목 취소)");
        itemsTextDic_KR.Add(20334, "비취 거석 3기 땅에서 솟아나게 하여 대상 공격, 2.0배 대미지 발생 (이 업그레이드 항목 획득 시 기타 항목 취소)");
        itemsTextDic_KR.Add(20335, "모든 항목 동시 활성화 허용, 동시에 현자의 돌이 탄막을 발사하여 공격 보조");
        // Cooldowns and multipliers appear inside the text itself, such as 60 seconds and 400
        // times damage here. These are display strings, so editing them changes only what is
        // shown.
        itemsTextDic_KR.Add(20336, "60초마다 로열 플레임 발동 가능, 400배 대미지 및 연소 효과 부여");
        itemsTextDic_KR.Add(20337, "야쿠모 유카 인형 1개 획득, 보라탄 발사로 공격");
        itemsTextDic_KR.Add(20338, "청 1마리 소환하여 대상 돌진 공격, 지속적으로 대미지 발생");
        itemsTextDic_KR.Add(20339, "야쿠모 란 1마리 소환, 모든 인물에게 군사 상태 부여, 전체 대미지 +100%");
        itemsTextDic_KR.Add(20340, "틈새를 사용해 카엔뵤 인형 순간 이동, 왕복 달리기 수고 덜기");
        itemsTextDic_KR.Add(20341, "4초마다 1회, 틈새 6개 소환하여 2회 사격 수행");
        itemsTextDic_KR.Add(20342, "60초마다 1회, 기차 소환하여 대상에 3단 충격 가하기, 450배 대미지 발생");
        itemsTextDic_KR.Add(20343, "카와시로 니토리 인형 1개 획득, 물탄 발사로 공격");
        itemsTextDic_KR.Add(20344, "카와시로 니토리 인형 1개를 카파 메카로 업그레이드");
        itemsTextDic_KR.Add(20345, "카와시로 니토리 인형 1개를 KP-03 카파 호로 업그레이드");
        itemsTextDic_KR.Add(20346, "공격 간격이 50% 단축됩니다");
        itemsTextDic_KR.Add(20347, "카기야마 히나 인형 1개 획득, 공격 시 저주 부여");
        itemsTextDic_KR.Add(20348, "불운 수집 속도 100% 상승");
        itemsTextDic_KR.Add(20349, "마리사의 책 회수 속도 감소");
        itemsTextDic_KR.Add(20350, "스이카 인형 1개 획득, 거대 돌 들어 올려 투척 공격");
        itemsTextDic_KR.Add(20351, "1마리의 수이카가 거대해지며, 그 공격은「취약」을 부여할 수 있다.");
        itemsTextDic_KR.Add(20352, "1마리의 수이카가 무수한 미니 수이카로 분열한다. 공격하지 않고, 대신 땅에 있는 책을 직접 책 더미에 던진다");
        itemsTextDic_KR.Add(20353, "유우카 인형 1개 획득, 레이저 발사로 공격");
        itemsTextDic_KR.Add(20354, "해바라기 심어 태양 에너지 수확, 지속적으로 콩 슈터 생성하여 공격");
        itemsTextDic_KR.Add(20355, "마리사의 마법 대포 공격을 받을 때 마법 대포로 반격");
        itemsTextDic_KR.Add(20356, "요우무 인형 1개 획득, 대상에게 돌진하여 베기 공격");
        itemsTextDic_KR.Add(20357, "등 뒤의 반령이 벚꽃 탄막 발사 가능");
        itemsTextDic_KR.Add(20358, "돌진하여 대상에 닿은 후 추가로 다단 베기 공격");
        itemsTextDic_KR.Add(20359, "60초마다 1회, 명중한 대상에 낙지 베기 적용, 대량 벚꽃 흩날리며 취약 효과 부여");
        itemsTextDic_KR.Add(20360, "유유코 인형 1개 획득, 명계 나비 발사로 공격");
        itemsTextDic_KR.Add(20361, "보라색 레이저 1발 발사, 동시에 대량 나비 탄막 동반");
        itemsTextDic_KR.Add(20362, "부채 펼쳐 지속적으로 대량 나비 탄막 발사");
        itemsTextDic_KR.Add(20363, "쓰러졌을 때 부채 펼치며 동시에 대량 레이저와 나비 발사");
        itemsTextDic_KR.Add(20364, "코메이지 사토리 인형 1개 획득, 공격 시 약점 부여. 마우스로 약점 클릭 시 대량 대미지 발생");
        itemsTextDic_KR.Add(20365, "공격 간격 50% 단축");
        itemsTextDic_KR.Add(20366, "모든 공격 회피");
        itemsTextDic_KR.Add(20367,"코메이지 코이시 인형 1개 획득, 하트형 공격 수행");
        itemsTextDic_KR.Add(20368, "코메이지 코이시 인형이 무의식 영역 확장 가능, 영역 내 모든 인형이 대미지 받지 않음");
        itemsTextDic_KR.Add(20369, "공격 모드를 주방 칼로 고속 공격하는 방식으로 변경");
        itemsTextDic_KR.Add(20370, "코메이지 코이시가 추상화되어 사랑하는 낚시대 휘두르며 맹공격");
        itemsTextDic_KR.Add(20371, "카나코 인형 1개 획득, 부적 발사로 공격");
        itemsTextDic_KR.Add(20372, "즉시 어주 장착, 하늘에서 대상에 포격 공격 가능");
        itemsTextDic_KR.Add(20373, "어주 소환하여 장면 주변에 착지, 모든 동료에게 지속적으로 대미지 증폭 100% 제공");
        itemsTextDic_KR.Add(20374, "수와코 인형 1개 획득, 물탄 발사로 공격");
        itemsTextDic_KR.Add(20375, "수와코 인형이 대량의 파란 유령 개구리 소환, 사방에서 대상으로 향하며 대상에 닿으면 폭발");
        itemsTextDic_KR.Add(20376, "희생된 개구리 수량이 충분해지면 적구 숭신 소환하여 마리사의 집 응시, 지속적으로 저주와 공격 부여");
        itemsTextDic_KR.Add(20377, "레이우로 쿠우 인형 1개 획득, 대량 빛 구슬 발사로 공격");
        itemsTextDic_KR.Add(20378, "레이우로 쿠우 인형 발사 과열 시 빛 날개 펼쳐 주변 돌진하며 대미지 발생 및 연소 효과 부여");
        itemsTextDic_KR.Add(20379, "레이우로 쿠우 인형의 공격 모드를 대상에 부착하여 소형 핵폭발 유발하는 방식으로 변경. 폭발 후 일정 시간 회복 필요");
        itemsTextDic_KR.Add(20380, "에이린 인형 1개 획득, 화살 발사로 공격");
        itemsTextDic_KR.Add(20381, "에이린 인형이 발사하는 화살 수량 100% 증가");
        itemsTextDic_KR.Add(20382, "모든 인형이 느리게 체력 회복");
        itemsTextDic_KR.Add(20383, "에이린 인형이 쓰러진 동료 구출, 상태 회복 가속");
        itemsTextDic_KR.Add(20384, "카구야 인형 1개 획득, 그녀는 별로 의욕이 없어 보임");
        itemsTextDic_KR.Add(20385, "카구야 인형 의욕 생김");
        itemsTextDic_KR.Add(20386, "카구야 인형은 사망하지 않음");
        itemsTextDic_KR.Add(20387, "모쿠오 인형 1개 획득, 불꽃탄 발사로 공격");
        itemsTextDic_KR.Add(20388, "모쿠오 인형이 불새로 변身하여 대상 돌진 공격 및 대량 연소 효과 부여");
        itemsTextDic_KR.Add(20389, "봉익천상이 대량 연소 효과 부여, 동시에 대상 몸에 걸린 모든 연소 상태 폭발시켜 한번에 모든 대미지 발생");
        itemsTextDic_KR.Add(20390, "사쿠야 인형 1개 획득, 대량 투척 칼 투척하여 공격");
        itemsTextDic_KR.Add(20391, "사쿠야 인형이 대량 떠다니는 투척 칼 소환, 이후 대상으로 향함");
        itemsTextDic_KR.Add(20392, "사쿠야 인형의 공격 모드를 시간 정지 후 대상 주변에 대량 투척 칼 배치하는 방식으로 변경");
        itemsTextDic_KR.Add(20393, "레미리아 인형 1개 획득, 빨간 바늘탄 발사로 공격");
        itemsTextDic_KR.Add(20394, "레미리아 인형이 마법진 불러와 빨간 박쥐 소환하여 돌진 공격");
        itemsTextDic_KR.Add(20395, "레미리아 인형이 에너지 축적 후 신창 던져 높은 대미지 발생");
        itemsTextDic_KR.Add(20396, "레미리아 인형이 대상 위치로 돌진하여 거대한 빛기둥 공격 발동, 빨간 안개 생성 시작");
        itemsTextDic_KR.Add(20397, "플란도르 인형 1개 획득, 근접 공격 수행");
        itemsTextDic_KR.Add(20398, "플란도르 인형의 무기를 레바테인으로 변경, 연소 효과 부여");
        itemsTextDic_KR.Add(20399, "플란도르 인형의 공격이 모든 약점 자동 발동 가능");
        itemsTextDic_KR.Add(20400, "현재 장면 내 각 플란도르 인형이 4개로 분열");
        itemsTextDic_KR.Add(20401, "성련선 인형 1개 획득, 탄막 발사로 공격");
        itemsTextDic_KR.Add(20402, "선원에 무라사 미나미츠 추가, 선체에 유령 닻 등장, 닻 떨어뜨려 공격 가능");
        itemsTextDic_KR.Add(20403, "선원에 이치린 쿠모이 추가, 선체에 구름과 구름산 등장, 공격 빈도 상승");
        itemsTextDic_KR.Add(20404, "선원에 토라마루 세이 추가, 선체가 바늘 레이저 발사로 공격 가능");
        itemsTextDic_KR.Add(20405, "선원에 세이히라쿠 추가, 선체에 빛나라 등장, 대량 탄막 공격 추가");
        itemsTextDic_KR.Add(20406, "나가에 이쿠 인형 1개 획득, 전기 구슬 발사로 공격");
        itemsTextDic_KR.Add(20407, "나가에 이쿠 인형이 낙뢰 소환하여 대상 공격 및 감전 효과 부여");
        itemsTextDic_KR.Add(20408, "나가에 이쿠 인형이 날개의 옷을 드릴로 변경하여 다단 공격 가능");
        itemsTextDic_KR.Add(20409, "나가에 이쿠 인형이 구형 번개 방출하여 지속적으로 대미지 발생 및 대량 감전 효과 부여");
        itemsTextDic_KR.Add(20410, "텐시 인형 1개 획득, 주홍색 바늘탄 발사로 공격");
        itemsTextDic_KR.Add(20411, "텐시 인형이 요석 소환하여 떨어뜨려 거대 대미지 발생. 요석이 파괴될 때 다시 거대 대미지 발생");
        itemsTextDic_KR.Add(20412, "텐시 인형의 공격 모드를 대상으로 돌진하여 비상의 검으로 난도질하는 방식으로 변경");
        itemsTextDic_KR.Add(20413, "텐시 인형이 에너지 축적하여 모든 사람의 기 모으고 거대한 빨간 빛기둥 소환하여 공격");
        itemsTextDic_KR.Add(20414, "코마치 인형 1개 획득, 그녀는 또 게을리함");
        itemsTextDic_KR.Add(20415, "10초마다 1회, 코마치 인형이 거대한 사신의 낫 휘두르며 공격, 취약 효과 부여");
        itemsTextDic_KR.Add(20416, "20초마다 1회, 코마치 인형이 삼도천 나르샤 운전하여 대상 돌진 공격, 대량 대미지 발생 및 취약 효과 부여");
        // Key 20417 writes its formula in brackets as a target level times 10%, so at level 3 the
        // cooldown drops by 30%.
        itemsTextDic_KR.Add(20417, "코마치 인형의 휴식 시간 감소, 모든 스킬 쿨타임 [대상 레벨×10%] 감소");
        itemsTextDic_KR.Add(20418, "마리사를 한번 더 물리치면 승리 선언 가능");
        itemsTextDic_KR.Add(20419, "소환되는 회오리 수량 +1");
        // Key 20420 states a scaling rule in text: 10% less cooldown for each second of shock,
        // capped at 80%. The cap is reached after 8 seconds.
        itemsTextDic_KR.Add(20420, "텐시 인형이 비상의 검으로 집을 베낄 때마다, 집이 [감전] 상태이면 텐시 인형이 집의 전류에 감전. 좀 쾌감 있어서 베는 속도 점점 빨라지지만 전류 소모 (감전 상태 1초마다 스킬 쿨타임 10% 감소, 최대 80%까지)");
        itemsTextDic_KR.Add(20421, "재료（계란＋파）를 소모하여 계란말이를 만들고 [만복] 상태를 획득한다.（전체 데미지＋50%）");
        itemsTextDic_KR.Add(20422, "재료(야츠메우나기+버섯) 소모하여 탄구이 야츠메우나기 제조 및 [명목] 상태 획득 (모든 인형 회피율 +12%)");
        itemsTextDic_KR.Add(20423, "마리사의 공격 속도 50% 감소");
        itemsTextDic_KR.Add(20424, "마우스 왼쪽 클릭으로 크리티컬 데미지를 입힐 확률이 상승（확률＋10%）, 크리티컬 데미지 값도 상승（＋10）");
        itemsTextDic_KR.Add(20425, "약점 대미지 20% 상승");
        itemsTextDic_KR.Add(20426, "모든 인형의 체력 10% 상승");
        itemsTextDic_KR.Add(20427, "10초마다 1회, 마우스 위치에 5초간 지속되는 역사 삭제 영역 생성, 마리사의 탄막이 닿으면 삭제 가능");
        itemsTextDic_KR.Add(20428, "역사 삭제할 때마다 마우스 위치에 삭제된 탄막 발사, 마리사에게 대미지 발생");
        itemsTextDic_KR.Add(20429, "코아쿠마가 마우스에 부착, 마리사의 집 클릭할 때마다 즉시 책 회수 (회수 수량 +1)");
        itemsTextDic_KR.Add(20430, "회수한 모든 책의 가치 +1");
        itemsTextDic_KR.Add(20431, "마리사의 회수 효율 10% 감소");
        itemsTextDic_KR.Add(20432, "마리사가 갑자기 아파지며 초당 대미지 +100 받음");
        itemsTextDic_KR.Add(20433, "(Error)");
        itemsTextDic_KR.Add(20434, "자신의 체력 지속 회복, 공격력 +10");
        itemsTextDic_KR.Add(20435, "대형 독수리 소환하여 공격");
        itemsTextDic_KR.Add(20436, "레이쥬의 도움 받아 공격을 번개로 변경, 감전 효과 부여");
        itemsTextDic_KR.Add(20437, "그림자 화산 부채 소환하여 전투 보조. 다시 하나가 되자!");
        itemsTextDic_KR.Add(20438, "화산이 오니의 팔과 하나가 되어 오니 화산 부채로 변몸. 속성과 공격 능력은 다른 여러 업그레이드 항목에 따라 결정됨. 내 팔을 되찾았어. 어떻게 질 수 있겠어!");
        itemsTextDic_KR.Add(20439, "???");
        itemsTextDic_KR.Add(20440, "???");
        itemsTextDic_KR.Add(20441, "???");
        itemsTextDic_KR.Add(20442, "정찰 카파 인형 지원을 받는다. 그들은 적을 공격하지 않고, 마리사가 던지는 병과 팔괘로를 격추한다.");
        itemsTextDic_KR.Add(20443, "코코로 인형을 획득한다. [F1] 키를 누르면 직접 코코로 인형을 조종하여 공격할 수 있으며, 영력을 충전한 후 [F][Q][E][R] 키를 눌러 스킬을 발동할 수 있다. 코코로 인형은 스테이지 진행에 따라 자신을 강화한다");
        // Key 444 and its description 20444 come after the 20443 entry instead of in numeric
        // order. Dictionary lookup is by key, so insertion order does not affect retrieval.
        itemsTextDic_KR.Add(444, "자동 수집");
        itemsTextDic_KR.Add(20444, "재료가 사라질 때 자동으로 수집됩니다");
        // Talk keys 1 to 22 are the tutorial script in step order. The steps cover clicking the
        // house, getting and making dolls, opening envelopes, the progress bar and boss, healing,
        // upgrades, recovery rates, retreating and council points.
        talkTextDic_KR.Add(1, "Alice의 집을 클릭하면 튜토리얼을 시작할 수 있습니다.");
        talkTextDic_KR.Add(2, "이곳은 작전 회의 화면입니다. 여기서 다양한 프로젝트를 선택하여 활성화하면 지원 효과를 얻을 수 있습니다. 회의 프로젝트는 게임 진행 중 단계를推进하며 해금해야 하며, 지금은 먼저 게임에 직접 진입하겠습니다.");
        talkTextDic_KR.Add(3, "Marisa의 집 현관에 오신 것을 환영합니다! 집 안에 단속적으로 있는 Marisa는 책을 찾아온 Alice를 격분시켰습니다. Alice를 지원하여 함께 책을 되찾아 주세요!");
        talkTextDic_KR.Add(4, "마우스 왼쪽 버튼으로 Marisa의 집을 클릭할 때마다 대미지를 입히고 책을 떨어뜨릴 수 있습니다.");
        talkTextDic_KR.Add(5, "잘 했어요! Marisa에게 책 1권을 토해내게 하는 데 성공했습니다. 하지만 클릭으로 인한 대미지는 매우 제한적이에요. Alice를 클릭해서 그녀가 해결책이 있는지 확인해 보세요.");
        talkTextDic_KR.Add(6, "Alice가 자신의 샹하이 인형(Shanghai Dolls)을 가져왔습니다. 이 인형들은 자동으로 공격해 주기 때문에, 이제부터 손을 놓고도 괜찮습니다!");
        talkTextDic_KR.Add(7, "하지만 현재 인형 수로는 모든 책을 되찾기에 충분하지 않습니다. 다시 Alice를 클릭해서 더 많은 인형을 소환해 도와달라고 해보세요.");
        talkTextDic_KR.Add(8, "Alice의 대화 옵션에서 프로젝트를 클릭하면 더 많은 인형을 생산할 수 있습니다. 하지만 분명히 인형을 만드는 데 필요한 자원(책)이 부족합니다. 화면 왼쪽 상단을 확인해 주세요 — 여기서 자원 수량을 볼 수 있습니다.");
        talkTextDic_KR.Add(9, "Alice 옆에 있는 봉투를 보이세요? 이것은 Alice가 소집한 파트너가 지원하기 위해 온 것입니다. Marisa의 책 훔치기 행위에 모두 불만을 가지고 있는 것 같아요. 봉투를 클릭해서 어떤 파트너인지 확인해 보세요!");
        talkTextDic_KR.Add(10, "Kaenbyou Rin이 자신의 켄비요 린 인형(Kaenbyou Rin Dolls)을 가져왔습니다. 이 인형들은 땅에 흩어진 책을 수집해서 자원으로 변환해 주고, 켄비요 린 인형을 클릭하면 그들의 작업 속도를 높일 수 있습니다. 이제 더 많은 인형을 생산하기 위한 자원이 충분해질 거예요! 다른 봉투도 있는 것 같아서, 빨리 확인해 보세요.");
        talkTextDic_KR.Add(11, "Hong Meiling이 지원하기 위해 왔어요! 구원됐습니다! 샹하이 인형(Shanghai Dolls)을 다른 캐릭터의 인형으로 변환할 수 있으며, 이 인형들은 보통 샹하이 인형보다 더 강한 능력을 가지고 있습니다. 샹하이 인형이 부족할 때는 Alice에게 가서 더 생산하는 걸 잊지 마세요.");
        talkTextDic_KR.Add(12, "화면 상단의 진행률 바에 눈치챘어요? 격파된 책이 땅에 너무 많이 쌓이면 진행률 바가 차기 시작합니다. Marisa는 이렇게 많은 책을 당신이 가져가는 걸 허락하지 않을 거예요 — 진행률 바가 가득 차면 Marisa가 직접 나와서 책을 회수하며, 이때 BOSS 전투가 시작됩니다.");
        talkTextDic_KR.Add(13, "인형의 전투력을 향상시켜 Marisa를 유인하기에 충분한 책을 땅에 쌓아보세요. 그 동안 마우스 오른쪽 버튼을 누른 채로 시야를 이동할 수 있고, 마우스 휠로 시야를 확대하거나 축소할 수 있습니다.");
        talkTextDic_KR.Add(14, "마침내 Marisa가 참지 못하고 나타났어요! 이것은 좋은 기회입니다! 지금 당장 그녀를 물리치세요!");
        talkTextDic_KR.Add(15, "Marisa의 저항이 예상보다 강한 것 같아서, 우리 인형들 중 일부가 피해를 입었습니다. 하지만 걱정하지 마세요 — 이 인형들은 Alice의 마법으로 움직이기 때문에, 시간만 있다면 스스로 회복할 거예요. Marisa에게는 승산이 없어요!");
        talkTextDic_KR.Add(16, "Marisa가 도망쳤어요! 하지만 집 안으로 도망가 버렸습니다. 그녀를 복제하지 못한 건 아쉽지만, 낙담하지 마세요 — Marisa가 도망치면서 남긴 별(자원)을 얻었습니다. 이 마법이 가득한 별을 사용해서 인형들을 업그레이드해 주세요!");
        talkTextDic_KR.Add(17, "이제 새로운 단계로 진입합니다. 새로운 단계에서는 더 많은 지원을 받을 수 있으며, 그 봉투들을 클릭해서 새로운 파트너를 맞이해 주세요! 한편, 왼쪽에서 Akyu가 어떤 도움을 줄 수 있는지 확인해 보세요.");
        talkTextDic_KR.Add(18, "Akyu가 이 작전의 기록을 맡고 있습니다. 여기서 모든 사람의 공격 효율과 책 회수 효율을 볼 수 있습니다.");
        talkTextDic_KR.Add(19, "이 중에서 특히 주의해야 할 점은, 2단계부터 시작해서 교활한 Marisa가 지속적으로 책을 회수하기 시작한다는 것입니다. 한 단계에서 시간을 길게 끌면 Marisa의 회수 속도가 빨라집니다.");
        // Step 20 tells the player to retreat when collection falls behind the opponent's
        // recovery, the same advice as hints -91 and -96 earlier in this table.
        talkTextDic_KR.Add(20, "주의하세요 — 책을 되찾는 속도가 Marisa의 회수 속도에 미치지 못하면 작전은 기본적으로 실패로 끝납니다. 이때는 화면 상단의 철수 버튼(Retreat)을 클릭해서 Alice의 집으로 돌아가 작전 회의를 재수립하고, 새로운讨伐를 조직하세요.");
        talkTextDic_KR.Add(21, "튜토리얼은 여기서 끝입니다. 이미 많은 시간을 낭비했으니, 먼저 한 번 물러나고 다시 와보세요.");
        // Step 22 names TAB for the council screen, the same key listed in hotkey text -2, so
        // hotkey mentions in both places should agree.
        talkTextDic_KR.Add(22, "새로운 단계에 처음으로 성공적으로 진입할 때마다 영구적으로 1개의 회의 포인트를 얻을 수 있습니다. 이를 적절히分配해서 인형들을 강화해 주세요. 언제든지 [TAB] 키를 눌러 회의 내용을 열 수 있습니다.");
    }
}
