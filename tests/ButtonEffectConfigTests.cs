/*
 * Checks ButtonEffectConfig's table: the settings read for one button, the throw on an unknown
 * name, and the reuse of one table until dict is reset.
 */
using System.Collections.Generic;
using Xunit;

public class ButtonEffectConfigTests
{
	public ButtonEffectConfigTests()
	{
		// xUnit builds a new instance for each test, so the static cache starts empty every time.
		ButtonEffectConfig.dict = null;
	}

	[Fact]
	public void GetInstanceReadsAButtonsSettingsAndThrowsForANameWithNoEntry()
	{
		ButtonEffectConfig.EffectDTO skip = ButtonEffectConfig.getInstance()[ "Skip" ];

		Assert.Equal( ButtonEffectConfig.SE_TYPE.SE_01, skip.se );
		Assert.Equal( ButtonEffectConfig.EFFECT_TYPE.NONE, skip.viewStart );
		Assert.Equal( ButtonEffectConfig.EFFECT_TYPE.POP_UP, skip.play );
		Assert.Equal( ButtonEffectConfig.EFFECT_TYPE.EXPAND, skip.tap );
		Assert.Equal( ButtonEffectConfig.EFFECT_TYPE.NONE, skip.tapAfter );
		Assert.Throws< KeyNotFoundException >( () => ButtonEffectConfig.getInstance()[ "Nope" ] );
	}

	[Fact]
	public void GetInstanceKeepsOneTableUntilDictIsSetToNull()
	{
		Dictionary< string, ButtonEffectConfig.EffectDTO > table = ButtonEffectConfig.getInstance();
		// The cached entry is changed here, so EXPAND after the reset shows that a fresh table was
		// built.
		table[ "Skip" ].tap = ButtonEffectConfig.EFFECT_TYPE.NONE;
		Assert.Same( table, ButtonEffectConfig.getInstance() );

		ButtonEffectConfig.dict = null;
		Assert.Equal( ButtonEffectConfig.EFFECT_TYPE.EXPAND, ButtonEffectConfig.getInstance()[ "Skip" ].tap );
	}
}
