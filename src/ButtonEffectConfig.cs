/*
 * Builds a lookup table from UI element names to button effect settings: the sound to play and the
 * animation for each of four moments in a button's life. The static dict starts as null, and
 * getInstance fills it with hardcoded entries the first time it is called. Every later call
 * returns that same dictionary. Callers look up an EffectDTO by the element's exact name, and the
 * enums below supply the allowed values. Because dict is public and settable, any code can replace
 * or clear the table, and getInstance returns whatever non-null value it finds.
 */
using System.Collections.Generic;

/// <summary>
/// ボタンエフェクト設定.
/// </summary>
public class ButtonEffectConfig
{

	/// <summary>
	/// エフェクトのタイミング.
	/// </summary>
	public enum EFFECT_TIMING
	{
		/// <summary>
		/// Implicit numbering from VIEW_START = 0 gives PLAY = 1, TAP = 2 and TAP_AFTER = 3. These
		/// four moments match, by name and order, the four EFFECT_TYPE properties on EffectDTO:
		/// viewStart, play, tap and tapAfter.
		/// </summary>
		VIEW_START = 0,
		PLAY,
		TAP,
		TAP_AFTER
	}

	/// <summary>
	/// エフェクトの種類.
	/// </summary>
	public enum EFFECT_TYPE
	{
		/// <summary>
		/// NONE is 0, which is also the default value of an enum property. Any EffectDTO property
		/// left out of an object initializer therefore means no animation. The members run from
		/// NONE = 0 to SLIDE_IN_BOTTOM = 6. Only NONE, POP_UP, EXPAND and SLIDE_IN_TOP appear in
		/// the table below.
		/// </summary>
		NONE = 0,
		POP_UP,
		EXPAND,
		SLIDE_IN_LEFT,
		SLIDE_IN_RIGHT,
		SLIDE_IN_TOP,
		SLIDE_IN_BOTTOM
	}
	
	/// <summary>
	/// SE.
	/// </summary>
	public enum SE_TYPE
	{
		/// <summary>
		/// NONE = 0 is likewise the default for EffectDTO.se, so an entry with no se value set gets
		/// no sound. Two entries, buttonCharaSelect and ButtonSeasonSelect, set NONE explicitly.
		/// </summary>
		NONE = 0,
		SE_01,
		SE_02,
		SE_03
	}
	
	/// <summary>
	/// ボタンエフェクト設定用クラス.
	/// </summary>
	public class EffectDTO
	{
		/// <summary>
		/// getInstance creates each entry through this parameterless constructor plus an object
		/// initializer that uses the public setters. All properties stay mutable after
		/// construction.
		/// </summary>
		public EffectDTO()
		{
		}
		/// <summary>
		/// Sound for the button. In the table, SE_02 goes on closing or backing-out entries such as
		/// ButtonHome, ButtonReturn, ButtonNo, ButtonClose and the close zones. Most other entries
		/// use SE_01.
		/// </summary>
		public SE_TYPE se { get; set; }
		/// <summary>
		/// Animation when the view first appears. SLIDE_IN_TOP is set only on the seven entries
		/// from ButtonBgm to ButtonName. Every other entry uses NONE.
		/// </summary>
		public EFFECT_TYPE viewStart { get; set; }
		/// <summary>
		/// Animation at the play moment. POP_UP is set only on the "Skip" entry. All other entries
		/// have NONE.
		/// </summary>
		public EFFECT_TYPE play { get; set; }
		/// <summary>
		/// Animation on tap. This is EXPAND for most buttons and NONE for the plain ones, for
		/// example ButtonCheckBox, buttonOk and the close zones.
		/// </summary>
		public EFFECT_TYPE tap { get; set; }
		/// <summary>
		/// Every entry in the table sets this to NONE.
		/// </summary>
		public EFFECT_TYPE tapAfter { get; set; }
	}

	/// <summary>
	/// This is the single shared table for all callers. It stays null until the first getInstance
	/// call. It can be assigned from anywhere: assigning null makes the next getInstance call
	/// rebuild the table from scratch, and assigning any other dictionary makes getInstance return
	/// that dictionary unchanged.
	/// </summary>
	public static Dictionary<string,EffectDTO> dict;
	/// <summary>
	/// Returns the same dictionary instance on every call. The EffectDTO objects inside it are
	/// shared too, so a caller that changes a property, such as setting tap to NONE, changes it for
	/// every later lookup of that key.
	/// </summary>
	public static Dictionary<string,EffectDTO> getInstance()
	{
		// This null check is the only guard around population. A non-null dict, even an empty one
		// assigned from outside, skips all the Add calls.
		if(dict == null)
		{
			//ボタンエフェクト辞書生成.
			dict = new Dictionary<string,EffectDTO>();
			// Dictionary.Add throws ArgumentException if a key is already present. A repeated key
			// anywhere in this list would stop the build partway, leaving dict non-null and partly
			// filled, so later calls would return that partial table. Lookups use the default
			// comparer, which is case-sensitive.
			dict.Add("Skip",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.POP_UP,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //スキップボタン.
			dict.Add("ButtonHome",new EffectDTO{se=SE_TYPE.SE_02,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //Homeボタン.
			dict.Add("ButtonProlorgu",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //プロローグボタン.
			dict.Add("ButtonStory",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //ストーリーボタン.
			dict.Add("ButtonContinu",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //コンティニューボタン.
			dict.Add("ButtonStorySelect",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //ストーリーselectボタン.
			dict.Add("ButtonLoto",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //ロトボタン.
			dict.Add("ButtonHelp",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //ヘルプボタン.
			dict.Add("ButtonSubStory",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //サブストーリーボタン.
			dict.Add("ButtonNews",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //NEWSボタン.
			dict.Add("ButtonInvite",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //招待ボタン.
			dict.Add("ButtonWebContents",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //WebContentsボタン.
			dict.Add("TextureBanaLeft",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //ストーリ、ロトバナーボタン.
			dict.Add("TextureBanaRight",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //ストーリ、ロトバナーボタン.
			dict.Add("ButtonReturn",new EffectDTO{se=SE_TYPE.SE_02,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //戻るボタン.
			dict.Add("ButtonGenre0",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //商品一覧の絞りボタン.
			dict.Add("ButtonGenre1",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //商品一覧の絞りボタン.
			dict.Add("ButtonGenre2",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //商品一覧の絞りボタン.
			dict.Add("ButtonGenre3",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //商品一覧の絞りボタン.
			dict.Add("ButtonGenre4",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //商品一覧の絞りボタン.
			dict.Add("ButtonGenre5",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //商品一覧の絞りボタン.
			dict.Add("ButtonGenre6",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //商品一覧の絞りボタン.
			dict.Add("ButtonCharaPrice0",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //キャラ別価格.
			dict.Add("ButtonCharaPrice1",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //キャラ別価格.
			dict.Add("ButtonCharaPrice2",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //キャラ別価格.
			dict.Add("ButtonCheckBox",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //チェックボックス.
			dict.Add("ButtonSendMail",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //メールを送るボタン.
			dict.Add("ButtonPrivacy",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //プライバシーポリシー.
			// "ButtonSkip" and "Skip" are separate keys with different settings. This one has no
			// animation, while "Skip" pops up on play and expands on tap.
			dict.Add("ButtonSkip",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //スキップ.
			// The key starts with a lowercase "b". Because lookup is case-sensitive, looking up
			// "ButtonOk" would not find this entry.
			dict.Add("buttonOk",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //完了.
			// This entry and the six after it, up to ButtonName, slide in from the top when the
			// view starts. They have no tap animation and use SE_01.
			dict.Add("ButtonBgm",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.SLIDE_IN_TOP,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //BGM.
			dict.Add("ButtonData",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.SLIDE_IN_TOP,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //データ引継.
			dict.Add("ButtonFaq",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.SLIDE_IN_TOP,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //FAQ.
			dict.Add("ButtonHowTo",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.SLIDE_IN_TOP,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //あそびかた.
			dict.Add("ButtonInq",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.SLIDE_IN_TOP,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //お問い合わせ.
			dict.Add("ButtonMail",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.SLIDE_IN_TOP,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //メルマガ.
			dict.Add("ButtonName",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.SLIDE_IN_TOP,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //ネーム設定.

			// From here on, most entries share one setting: SE_01 with an EXPAND on tap.
			dict.Add("ButtonAlbum",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //アルバム.
			dict.Add("ButtonCharaIntro",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //キャラ紹介.
			dict.Add("ButtonEnd",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //終了.
			dict.Add("ButtonSecret",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //シークレット.
			dict.Add("ButtonPointsBuy",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //ポイント購入.
			// ButtonMain1 to ButtonMain4 are four separate keys with identical settings, each
			// expanding on tap with SE_01.
			dict.Add("ButtonMain1",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE});
			dict.Add("ButtonMain2",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE});
			dict.Add("ButtonMain3",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE});
			dict.Add("ButtonMain4",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE});
			// This key also starts with a lowercase "b". This entry and ButtonSeasonSelect play no
			// sound but still expand on tap.
			dict.Add("buttonCharaSelect",new EffectDTO{se=SE_TYPE.NONE,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //キャラ選択.
			dict.Add("ButtonSeasonSelect",new EffectDTO{se=SE_TYPE.NONE,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //シーズン選択.

			dict.Add("ButtonHistory",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //履歴.
			// SpriteStart plays SE_01 and has no animation at any timing.
			dict.Add("SpriteStart",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //スタート.

			//ポップアップのボタン開始.
			dict.Add("ZoneClosePopUp",new EffectDTO{se=SE_TYPE.SE_02,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //閉じるゾーン.
			dict.Add("ZoneCloseTips",new EffectDTO{se=SE_TYPE.SE_02,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //閉じるゾーン.
			dict.Add("ButtonPopOk",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //OKボタン.
			//ポップアップのボタン終了.

			//シーンのボタン開始.
			dict.Add("ButtonEndMovieBannerTexture",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //エンド、ムービーバナー.
			dict.Add("ButtonEndLinkSkip",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //エンド、リンクスキップ.
			dict.Add("ButtonReplayStart",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //リプレイ、開始.
			dict.Add("ButtonReplayClose",new EffectDTO{se=SE_TYPE.SE_02,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.NONE,tapAfter=EFFECT_TYPE.NONE}); //リプレイ、閉じる.
			dict.Add("ButtonList",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //リスト.
			dict.Add("ButtonCollection",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //図鑑.
			dict.Add("ButtonPlayLoto",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //ロトを引く.
			dict.Add("ButtonPlayCntLoto",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //数指定で引く.
			// HeartHistory and ButtonHistory are separate keys with the same settings. A caller
			// must use the exact name its element carries.
			dict.Add("HeartHistory",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //履歴.
			dict.Add("ChangeModeBase",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //モード切替.
			dict.Add("ButtonForward",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //進む.
			dict.Add("ButtonBack",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //戻る.
			dict.Add("ButtonYes",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //はい.
			// ButtonNo pairs with ButtonYes above. Both expand on tap, but ButtonNo plays SE_02
			// where ButtonYes plays SE_01.
			dict.Add("ButtonNo",new EffectDTO{se=SE_TYPE.SE_02,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //いいえ.
			// Even though it goes to a top screen rather than closing anything, ButtonLotoTop
			// plays SE_02, the same sound as the back and close entries.
			dict.Add("ButtonLotoTop",new EffectDTO{se=SE_TYPE.SE_02,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //ロトTOP.
			dict.Add("ButtonSave",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //保存.
			dict.Add("ButtonIntroPlay",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //キャラ再生.
			dict.Add("ButtonIllustSave",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //セーブ.
			// ButtonClose plays SE_02 and expands on tap, while the close zones above use SE_02
			// with no animation.
			dict.Add("ButtonClose",new EffectDTO{se=SE_TYPE.SE_02,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //閉じる.
			dict.Add("IllustButton",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); //イラスト画像.

			//ロトチュートリアル.
			dict.Add("LotoTutorialClose",new EffectDTO{se=SE_TYPE.SE_02,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); 
			dict.Add("LotoTutorialOK",new EffectDTO{se=SE_TYPE.SE_01,viewStart=EFFECT_TYPE.NONE,play=EFFECT_TYPE.NONE,tap=EFFECT_TYPE.EXPAND,tapAfter=EFFECT_TYPE.NONE}); 
			//シーンのボタン終了.
		}
		// On the first call this returns the newly filled table. On later calls it returns the
		// existing one, or any dictionary assigned to dict from outside.
		return dict;
	}
}
