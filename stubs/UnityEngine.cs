// Stand-in for the parts of the Unity engine that the scripts in src/ call, and for the engine's
// frame loop (EngineLoop), which the host calls once a frame. It is not Unity: no renderer, no scene
// files, and a texture holds only its name and size.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using StbImageSharp;

namespace UnityEngine
{
	public struct Vector3
	{
		public	float	x;
		public	float	y;
		public	float	z;

		public Vector3( float x, float y, float z )
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public class Texture2D
	{
		public	string	name;
		public	int		width;
		public	int		height;

		public Texture2D( int width, int height )
		{
			this.width	= width;
			this.height	= height;
		}
	}

	public class Transform
	{
		internal	List< Transform >	children = new List< Transform >();
		private		Transform			parentTransform;
		public		GameObject			gameObject;
		public		Vector3				localPosition;

		public	Transform	parent
		{
			get { return parentTransform; }
			set {
				parentTransform?.children.Remove( this );
				parentTransform = value;
				value?.children.Add( this );
			}
		}
	}

	public class Component
	{
		public	GameObject	gameObject;
	}

	public class MonoBehaviour: Component
	{
		internal	List< IEnumerator >	coroutines = new List< IEnumerator >();
		internal	bool				started;

		//--------------------
		// The first step runs at once; the rest, one step a frame
		//--------------------
		public	void	StartCoroutine( IEnumerator routine )
		{
			if( routine.MoveNext() ){
				coroutines.Add( routine );
			}
		}

		public	void	StopCoroutine( IEnumerator routine )
		{
			coroutines.Remove( routine );
		}
	}

	public class GameObject
	{
		internal	static	List< GameObject >	liveObjects = new List< GameObject >();
		internal	List< Component >			components = new List< Component >();
		public		string						name;
		public		Transform					transform = new Transform();

		public GameObject( string name )
		{
			this.name				= name;
			transform.gameObject	= this;
			liveObjects.Add( this );
		}

		public	T	AddComponent< T >() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add( component );
			return component;
		}

		public	T	GetComponent< T >() where T : Component
		{
			return components.Find( component => component is T ) as T;
		}

		//--------------------
		// The object itself first, then its children
		//--------------------
		public	T	GetComponentInChildren< T >() where T : Component
		{
			T found = GetComponent< T >();
			for( int i = 0; found == null && i < transform.children.Count; i++ ){
				found = transform.children[ i ].gameObject.GetComponentInChildren< T >();
			}
			return found;
		}

		public	static	GameObject	Find( string name )
		{
			return liveObjects.Find( obj => obj.name == name );
		}
	}

	public static class Time
	{
		public	static	float	deltaTime { get; internal set; }
	}

	public static class Resources
	{
		//--------------------
		// Reads Resources/<path>.png beside the running program; null when there is none
		//--------------------
		public	static	T	Load< T >( string path ) where T : class
		{
			string file = Path.Combine( AppContext.BaseDirectory, "Resources", path + ".png" );
			if( !( File.Exists( file ) ) ){
				return null;
			}
			using( FileStream stream = File.OpenRead( file ) ){
				ImageInfo info = ImageInfo.FromStream( stream ) ?? throw new InvalidDataException( file + " is not an image" );
				return new Texture2D( info.Width, info.Height ){ name = path } as T;
			}
		}
	}

	public static class EngineLoop
	{
		//--------------------
		// One frame: Start once and Update on every live MonoBehaviour, then each running coroutine one step
		//--------------------
		public	static	void	Frame( float deltaTime )
		{
			Time.deltaTime = deltaTime;
			List< MonoBehaviour > behaviours = GameObject.liveObjects.SelectMany( obj => obj.components ).OfType< MonoBehaviour >().ToList();
			// A coroutine started in this frame's Update has run its first step and waits for the next frame.
			List< IEnumerator[] > running = behaviours.ConvertAll( behaviour => behaviour.coroutines.ToArray() );
			foreach( MonoBehaviour behaviour in behaviours ){
				if( !( behaviour.started ) ){
					behaviour.started = true;
					Call( behaviour, "Start" );
				}
				Call( behaviour, "Update" );
			}
			for( int i = 0; i < behaviours.Count; i++ ){
				foreach( IEnumerator routine in running[ i ] ){
					// A coroutine stopped earlier in this frame is not moved on.
					if( behaviours[ i ].coroutines.Contains( routine ) && !( routine.MoveNext() ) ){
						behaviours[ i ].coroutines.Remove( routine );
					}
				}
			}
		}

		//--------------------
		// Clears the scene, so that the next run starts from nothing
		//--------------------
		public	static	void	Clear()
		{
			GameObject.liveObjects.Clear();
			Time.deltaTime = 0f;
		}

		//--------------------
		// Unity finds Start and Update by name, not by override
		//--------------------
		private	static	void	Call( MonoBehaviour behaviour, string methodName )
		{
			MethodInfo method = behaviour.GetType().GetMethod( methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes );
			method?.Invoke( behaviour, null );
		}
	}
}
