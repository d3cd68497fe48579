/*
 * Builds a small scene in the stub engine from the command line and runs it at 60 frames a second.
 * "chara" preloads the given IDs and then changes to each one in turn, printing the controller's
 * phase, both alphas, the texture name, x position and size after every frame. "button" prints the
 * effect settings of each name it is given. Any other arguments print the usage line and return 1.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

// Plays the Unity host's part: no engine runs here, so this builds the scene and runs its frames.
public static class Program
{
	private	const	float	FrameTime = 1f / 60f;
	private	static	int		FrameCount;

	public	static	int	Main( string[] args )
	{
		// Every argument after the first is parsed with int.Parse, so "chara 1 7" gives [1, 7],
		// and a non-numeric ID throws FormatException.
		if( args.Length >= 2 && args[ 0 ] == "chara" ){
			ShowChara( Array.ConvertAll( args[ 1.. ], int.Parse ) );
			return 0;
		}
		if( args.Length >= 2 && args[ 0 ] == "button" ){
			ShowButton( args[ 1.. ] );
			return 0;
		}
		Console.Error.WriteLine( "usage: chara ID... | button NAME..." );
		return 1;
	}

	//--------------------
	// ロト結果の画面を組み、プリロードしてから順にキャラを変える
	//--------------------
	private	static	void	ShowChara( int[] charaIds )
	{
		// The object list is static, so a scene from an earlier run would otherwise still get
		// Start and Update calls.
		EngineLoop.Clear();
		GameObject	charaImage	= new GameObject( "CharaImage" );
		UITexture	texture		= charaImage.AddComponent< UITexture >();
		UILabel		label		= new GameObject( "CommentLabel" ).AddComponent< UILabel >();
		LotoResultCharaController	controller = new GameObject( "LotoResult" ).AddComponent< LotoResultCharaController >();

		foreach( int charaId in charaIds ){
			controller.SetCharaListAdd( charaId );
		}
		controller.StartLoadCharaImage();
		// The list is empty once the preload is done, and GetCharaId then returns the index asked for.
		while( controller.GetCharaId( 0 ) != 0 ){
			RunFrame();
		}
		Console.WriteLine( "preloaded after frame {0}", FrameCount );

		foreach( int charaId in charaIds ){
			controller.ChangeCharaImage( charaId );
			// The exit test runs after the frame, so at least one frame runs and is printed for
			// each change.
			do {
				RunFrame();
				// While no texture is set, the name prints as "-".
				Console.WriteLine( "frame {0}: phase {1}, alpha {2:0.00} / {3:0.00}, texture {4}, x {5}, size {6}x{7}",
					FrameCount, controller.Phase, texture.alpha, label.alpha, texture.mainTexture?.name ?? "-",
					charaImage.transform.localPosition.x, texture.width, texture.height );
			} while( controller.Phase != 0 || controller.FadeAnimation );
		}
		Console.WriteLine( "displayed chara {0}", controller.GetDisplayCharaID() );
	}

	//--------------------
	// ボタンのエフェクト設定を表示する
	//--------------------
	private	static	void	ShowButton( string[] names )
	{
		// Unknown names go through TryGetValue, because indexing the table throws
		// KeyNotFoundException.
		Dictionary< string, ButtonEffectConfig.EffectDTO >	config = ButtonEffectConfig.getInstance();
		foreach( string name in names ){
			ButtonEffectConfig.EffectDTO	effect;
			if( config.TryGetValue( name, out effect ) ){
				Console.WriteLine( "{0}: se {1}, viewStart {2}, play {3}, tap {4}, tapAfter {5}",
					name, effect.se, effect.viewStart, effect.play, effect.tap, effect.tapAfter );
			} else {
				Console.WriteLine( "{0}: no entry", name );
			}
		}
	}

	private	static	void	RunFrame()
	{
		// At 1/60 s a frame, 60 calls advance Time.deltaTime-based timing by one second.
		EngineLoop.Frame( FrameTime );
		FrameCount++;
	}
}
