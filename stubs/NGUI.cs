// Stand-in for the two NGUI widgets that the scripts in src/ call. It is not NGUI: nothing is drawn.
using UnityEngine;

public class UITexture: MonoBehaviour
{
	public	Texture2D	mainTexture;
	public	float		alpha = 1f;
	public	int			width;
	public	int			height;

	//--------------------
	// Sizes the widget to its texture
	//--------------------
	public	void	MakePixelPerfect()
	{
		width	= mainTexture.width;
		height	= mainTexture.height;
	}
}

public class UILabel: MonoBehaviour
{
	public	float	alpha = 1f;
}
