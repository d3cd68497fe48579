/*
 * Runs LotoResultCharaController in a fresh stub scene at 60 frames a second. The tests cover
 * preloading, list lookups, the fade-out, swap and fade-in, a change made during a fade, and IDs
 * with no image. Preload and ChangeAndWait issue the calls and then run frames through RunUntil,
 * which fails after 600 frames. AssertShown checks the texture name, the CharaImage x position and
 * the matching alphas together.
 */
using System;
using UnityEngine;
using Xunit;

// The scene, Time and ButtonEffectConfig.dict are static: the tests run one at a time.
[assembly: CollectionBehavior( DisableTestParallelization = true )]

public class LotoResultCharaControllerTests
{
	private	const	float	FrameTime = 1f / 60f;
	private	UITexture					CharaTexture;
	private	UILabel						CommentLabel;
	private	LotoResultCharaController	Controller;

	//--------------------
	// ロト結果のシーンを組む（キャラ画像は子のテクスチャ）
	//--------------------
	public LotoResultCharaControllerTests()
	{
		EngineLoop.Clear();
		GameObject	charaImage = new GameObject( "CharaImage" );
		GameObject	texture = new GameObject( "Texture" );
		// The texture sits on a child object, while AssertShown reads the position from CharaImage
		// itself.
		texture.transform.parent = charaImage.transform;
		CharaTexture	= texture.AddComponent< UITexture >();
		CommentLabel	= new GameObject( "CommentLabel" ).AddComponent< UILabel >();
		Controller		= new GameObject( "LotoResult" ).AddComponent< LotoResultCharaController >();
	}

	private void RunFrames( int frames )
	{
		for( int i = 0; i < frames; i++ ){
			EngineLoop.Frame( FrameTime );
		}
	}

	private void RunUntil( Func< bool > done )
	{
		for( int i = 0; !( done() ); i++ ){
			// 600 frames at 1/60 s is ten seconds, so a change that never ends fails instead of
			// looping forever.
			Assert.True( i < 600, "ran ten seconds of frames" );
			EngineLoop.Frame( FrameTime );
		}
	}

	private void Preload( params int[] charaIds )
	{
		foreach( int charaId in charaIds ){
			Controller.SetCharaListAdd( charaId );
		}
		Controller.StartLoadCharaImage();
		// On an empty list, GetCharaId(0) returns the index, 0, which marks the end of the
		// preload.
		RunUntil( () => Controller.GetCharaId( 0 ) == 0 );
	}

	//--------------------
	// The change has ended once Phase is back at 0 and no fade runs
	//--------------------
	private bool ChangeEnded()
	{
		return Controller.Phase == 0 && !( Controller.FadeAnimation );
	}

	private void ChangeAndWait( int charaId )
	{
		Controller.ChangeCharaImage( charaId );
		RunUntil( ChangeEnded );
	}

	private void AssertShown( int charaId, float x )
	{
		// D4 pads the ID to four digits, so 7 becomes "..._0007".
		Assert.Equal( string.Format( "object_loto_result_charaimage_{0:D4}", charaId ), CharaTexture.mainTexture.name );
		Assert.Equal( x, GameObject.Find( "CharaImage" ).transform.localPosition.x );
		// The alpha must have reached 1, and the label's alpha must match the texture's.
		Assert.True( CharaTexture.alpha >= 1f );
		Assert.Equal( CharaTexture.alpha, CommentLabel.alpha );
	}

	[Fact]
	public void PreloadCachesShippedImagesAndDropsEachMissingOneAfterThreeSeconds()
	{
		Controller.SetCharaListAdd( 1 );
		Controller.SetCharaListAdd( 99 );
		Controller.SetCharaListAdd( 98 );
		Controller.StartLoadCharaImage();

		// 180 frames is three seconds. ID 1 has loaded by then, while the missing 99 is still at
		// the head of the list. It is gone by frame 210, and 98 then waits its own three seconds.
		RunFrames( 180 );
		Assert.Equal( 99, Controller.GetCharaId( 0 ) );
		// The next missing ID waits its own three seconds.
		RunFrames( 30 );
		Assert.Equal( 98, Controller.GetCharaId( 0 ) );
		RunFrames( 180 );
		Assert.Equal( 0, Controller.GetCharaId( 0 ) );

		Controller.ChangeCharaImage( 1 );
		RunFrames( 30 );
		Assert.Equal( "object_loto_result_charaimage_0001", CharaTexture.mainTexture.name );
	}

	[Fact]
	public void GetCharaIdReadsTheListOrReturnsTheIndexPastItsEnd()
	{
		Controller.SetCharaListAdd( 3 );
		Controller.SetCharaListAdd( 5 );

		Assert.Equal( 5, Controller.GetCharaId( 1 ) );
		// Index 2 is past the end of the two-item list, so it comes back as 2. The displayed ID is
		// still 0 because no change has been made.
		Assert.Equal( 2, Controller.GetCharaId( 2 ) );
		Assert.Equal( 0, Controller.GetDisplayCharaID() );
	}

	[Fact]
	public void ChangeFadesOutSwapsTheTextureAndFadesBackIn()
	{
		Preload( 1, 7 );

		Controller.ChangeCharaImage( 7 );
		// In Phase 1 both alphas are 0 and no texture is set: the old image has faded out and been
		// cleared before the new one is assigned.
		RunUntil( () => Controller.Phase == 1 );
		Assert.Equal( 0f, CharaTexture.alpha );
		Assert.Equal( 0f, CommentLabel.alpha );
		Assert.Null( CharaTexture.mainTexture );
		RunUntil( ChangeEnded );
		AssertShown( 7, 65f );
		// The widget takes the 4x4 size of the image loaded for ID 7.
		Assert.Equal( 4, CharaTexture.width );
		Assert.Equal( 4, CharaTexture.height );
		Assert.Equal( 7, Controller.GetDisplayCharaID() );

		ChangeAndWait( 1 );
		AssertShown( 1, 45f );
		Assert.Equal( 1, Controller.GetDisplayCharaID() );
	}

	[Fact]
	public void ChangeDuringAFadeStopsItAndEndsShowingTheLaterId()
	{
		Preload( 1, 7 );

		// Late in the fade-in, which would end before the new fade-out if it were left running.
		Controller.ChangeCharaImage( 7 );
		RunUntil( () => Controller.Phase == 1 && CharaTexture.alpha > 0.6f );
		ChangeAndWait( 1 );
		AssertShown( 1, 45f );
	}

	[Fact]
	public void ChangeToAnIdWithNoImageKeepsTheOldTextureAndFadesItBackIn()
	{
		Preload( 7 );
		ChangeAndWait( 7 );

		// ID 99 has no image, so the test expects ID 7 to be shown again at x 65.
		ChangeAndWait( 99 );
		AssertShown( 7, 65f );
	}
}
