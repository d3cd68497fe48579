/*
 * Loads textures from Resources into a cache keyed by file name, as a coroutine that subclasses
 * can start.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public abstract class AbstractVLSceneController: MonoBehaviour
{
	protected	Dictionary< string, Texture2D >	TextureData = new Dictionary< string, Texture2D >();	// ロードしたテクスチャ（ファイル名がキー）

	//--------------------
	// テクスチャをロードする（無い場合は何も登録しない）
	//--------------------
	protected IEnumerator LoadTexture( string fileName )
	{
		Texture2D	loadTexture = Resources.Load< Texture2D >( fileName );
		if( loadTexture != null ){
			// The indexer replaces an earlier entry for the same name, where Add would throw.
			TextureData[ fileName ] = loadTexture;
		}
		// All of the work happens in the first step, so the stub's StartCoroutine finishes it at
		// once and does not keep the routine.
		yield break;
	}
}
