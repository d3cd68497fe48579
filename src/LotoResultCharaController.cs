/*
 * Shows a character portrait and comment label on a loto result screen. It preloads portrait
 * textures for a queue of character ids, then swaps portraits with a fade-out, a texture change
 * and a fade-in. ChangeCharaImage starts the fade-out, which ends by setting Phase to 1. Update
 * then applies the texture for ChangeCharaId and starts the fade-in, which ends by setting Phase
 * to 2, and Update resets it to 0. FadeAnimation keeps Update idle while a fade runs. InitData has
 * to run before any fade, because it is the only place CommentLabel is set.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LotoResultCharaController: AbstractVLSceneController
{
	/// <summary>
	/// The D4 format pads the id to four digits, so id 7 gives
	/// "object_loto_result_charaimage_0007".
	/// </summary>
	private	const	string	CharaImageFileName = "object_loto_result_charaimage_{0:D4}";
	private	const	string	CharaTextureName = "CharaImage";
	private	const	string	COMMENT_LABEL = "CommentLabel";
	/// <summary>
	/// When this id is shown, the portrait is placed at x 65 instead of 45.
	/// </summary>
	private	const	int		AllStarsCharaId = 7;

	public	UITexture	CharaImageTexture;			// 立ち絵のテクスチャ
	private IList< int >	CharaIdList;				// キャラクターＩＤのリスト
	private UILabel		CommentLabel;				// コメント
	private IList<string>	CommentTextList;					// コメントのテキストリスト

	public	bool	FadeAnimation;
	public	int		Phase;
	private float	FadeSpeed = 8f;
	private IEnumerator	AlphaAnimation;
	private	int		ChangeCharaId;

	//--------------------
	// データ初期化
	//--------------------
	public	void	InitData()
	{
		CharaImageTexture	= GameObject.Find( CharaTextureName ).GetComponentInChildren< UITexture >();
		Phase				= 0;
		ChangeCharaId		= 0;
		CharaIdList			= new List< int >();
		CommentLabel		= GameObject.Find( COMMENT_LABEL ).GetComponent< UILabel >();
		CommentTextList		= new List<string>();
	}

	//--------------------
	// Start
	//--------------------
	public	void	Start ()
	{

	}

	//--------------------
	// Update
	//--------------------
	public	void	Update ()
	{
		if( FadeAnimation == true ){
			return;
		}

		// StartCoroutine runs the fade-in up to its first yield, which sets FadeAnimation to true,
		// so the fade-in is started only once per phase.
		if( Phase == 1 ){
			SetCharaTexture();
			AlphaAnimation = CharaImageFadeIn();
			StartCoroutine( AlphaAnimation );
		}
		
		if( Phase == 2 ){
			AlphaAnimation = null;
			Phase = 0;
		}
	}

	//--------------------
	// キャラＩＤを加える
	//--------------------
	public void SetCharaListAdd( int charaId )
	{
		if( CharaIdList == null ){
			InitData();
		}
		CharaIdList.Add( charaId );
	}
	//--------------------
	// キャラＩＤを返す
	//--------------------
	public int GetCharaId( int index )
	{
		int ret = 0;
		
		// Past the end of the list, the index itself is returned as the id. Loading empties the
		// list, so after a load this is always the case.
		if( CharaIdList.Count > index ){
			ret = CharaIdList[ index ];
		} else {
			ret = index;
		}

		return ret;
	}

	//--------------------
	// ロードを開始する
	//--------------------
	public void StartLoadCharaImage()
	{
		StartCoroutine( LoadCharaImage() );
	}

	//--------------------
	// キャラＩＤリストの先頭の画像データをメモリ上にロードする
	//--------------------
	private IEnumerator LoadCharaImage()
	{
		bool	loadEnd = false;
		bool	loading = false;
		float	time    = 0f;

		if( CharaIdList.Count == 0 ){
			yield break;
		}
		
		// Works on the head of the list until the list is empty. Each id is removed once its
		// texture is in TextureData or once the wait times out.
		while( !( loadEnd ) ){
			int		charaId = CharaIdList[ 0 ];
			string	fileName = string.Format( CharaImageFileName, charaId );
			Texture2D	loadTexture;
			if( !( TextureData.TryGetValue( fileName, out loadTexture ) ) ){
				// ロードしてなかった場合、ロードを開始する
				if( loading == false ){
					loading = true;
					time = 0f;
					StartCoroutine( LoadTexture( fileName ) );
					yield return null;
				} else {
					// 3秒以内に読み込みが完了してない場合、強制的に次のを読み込みにいく
					time += Time.deltaTime;
					// After more than 3 seconds of waiting, the id is dropped without a texture
					// and the next one is started.
					if( time > 3f ){
						CharaIdList.Remove( charaId );
						loading = false;
					}
				}
			} else {
				// ロードしていた場合は、リストから削除する
				CharaIdList.Remove( charaId );
				loading = false;
			}

			if( CharaIdList.Count <= 0 ){
				loadEnd = true;
			}

			yield return null;
		}
	}

	//--------------------
	// 画像を変更する
	//--------------------
	public void ChangeCharaImage( int charaId )
	{
		ChangeCharaId = charaId;
		// Stops the running fade so two coroutines never write the alpha at the same time.
		if( AlphaAnimation != null ){
			StopAlphaAnimation();
		}
		AlphaAnimation = CharaImageFadeOut();
		StartCoroutine( AlphaAnimation );

	}

	//--------------------
	// キャラクター画像を設定する
	//--------------------
	private void SetCharaTexture()
	{
		string		fileName = string.Format( CharaImageFileName, ChangeCharaId );
		Texture2D	loadTexture;
		// If the texture never loaded, the old texture stays, and the fade-in shows it again.
		if( !( TextureData.TryGetValue( fileName, out loadTexture ) ) ){
			return;
		}
		
		CharaImageTexture.mainTexture = loadTexture;
		CharaImageTexture.MakePixelPerfect();
		GameObject obj = GameObject.Find( CharaTextureName );
		if( ChangeCharaId == AllStarsCharaId ){
			obj.transform.localPosition = new Vector3( 65f, 0f, 0f );
		} else {
			obj.transform.localPosition = new Vector3(45f, 0f, 0f );
		}
		
		
	}

	//--------------------
	// フェードアウト
	//--------------------
	private IEnumerator CharaImageFadeOut()
	{
		FadeAnimation = true;
		bool	end = false;
		float	alpha = CharaImageTexture.alpha;
		
		while( !( end ) ){

			// At FadeSpeed 8, a fade from alpha 1 reaches 0 after about 0.125 seconds.
			alpha -= ( Time.deltaTime * FadeSpeed );
			if( alpha <= 0f ){
				alpha = 0f;
			}
			CharaImageTexture.alpha	= alpha;
			CommentLabel.alpha		= alpha;
			if( alpha <= 0f ){
				end = true;

				Phase = 1;
				FadeAnimation = false;
			}

			yield return null;
		}

		yield break;
	}

	//--------------------
	// フェードイン
	//--------------------
	private IEnumerator CharaImageFadeIn()
	{
		FadeAnimation = true;
		bool	end = false;
		float	alpha = 0;
		while( !( end ) ){
			
			alpha += Time.deltaTime * FadeSpeed;
			CharaImageTexture.alpha	= alpha;
			CommentLabel.alpha		= alpha;
			if( alpha >= 1f ){
				end = true;

				Phase = 2;
				FadeAnimation = false;
			}
			
			yield return null;
		}
		
		yield break;
	}

	//--------------------
	// アルファアニメーションを強制的に停止する
	//--------------------
	public void StopAlphaAnimation()
	{
		StopCoroutine( AlphaAnimation );
	}

	//--------------------
	// 表示しているキャラクターＩＤを取得
	//--------------------
	public int GetDisplayCharaID()
	{
		// Returns the id asked for last, even when its texture was not found.
		return ChangeCharaId;
	}
}
