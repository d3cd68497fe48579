using UnityEngine;
using Xunit;

// The scene, Time and ButtonEffectConfig.dict are static: the tests run one at a time.
[assembly: CollectionBehavior( DisableTestParallelization = true )]

public class LotoResultCharaControllerTests
{
	private	const	float	FrameTime = 1f / 60f;
	private	UITexture					CharaTexture;
	private	LotoResultCharaController	Controller;

	//--------------------
	// ロト結果のシーンを組む（キャラ画像は子のテクスチャ）
	//--------------------
	public LotoResultCharaControllerTests()
	{
		EngineLoop.Clear();
		GameObject	charaImage = new GameObject( "CharaImage" );
		GameObject	texture = new GameObject( "Texture" );
		texture.transform.parent = charaImage.transform;
		CharaTexture	= texture.AddComponent< UITexture >();
		new GameObject( "CommentLabel" ).AddComponent< UILabel >();
		Controller		= new GameObject( "LotoResult" ).AddComponent< LotoResultCharaController >();
	}

	private void RunFrames( int frames )
	{
		for( int i = 0; i < frames; i++ ){
			EngineLoop.Frame( FrameTime );
		}
	}

	[Fact]
	public void PreloadCachesShippedImagesAndDropsAMissingOneAfterThreeSeconds()
	{
		Controller.SetCharaListAdd( 1 );
		Controller.SetCharaListAdd( 99 );
		Controller.StartLoadCharaImage();

		RunFrames( 180 );
		Assert.Equal( 99, Controller.GetCharaId( 0 ) );
		RunFrames( 30 );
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
		Assert.Equal( 2, Controller.GetCharaId( 2 ) );
		Assert.Equal( 0, Controller.GetDisplayCharaID() );
	}
}
