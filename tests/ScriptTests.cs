/*
 * Tests the game scripts with xUnit against the engine stubs. Each test builds objects with New,
 * calls Start and other methods by hand, and checks tags, positions, textures, PlayerPrefs or
 * captured console output. Stub state is static, so objects, kept lists and PlayerPrefs carry over
 * between tests.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
	System.IO.StringWriter log = new();

	/// <summary>
	/// Debug.Log writes to Console, so each test can assert on the log text written after its own
	/// instance was built.
	/// </summary>
	public ScriptTests() => System.Console.SetOut(log);

	static T New<T>() where T : Component, new() => new GameObject(typeof(T).Name).AddComponent<T>();

	[Fact]
	public void TagChilds()
	{
		var blocks = New<tagChilds>();
		var block = new GameObject("block");
		block.transform.SetParent(blocks.transform);
		blocks.Start();
		Assert.Equal("breakBlock", block.tag);
	}

	[Fact]
	public void KeptObjects()
	{
		var debug = New<GUIText>().gameObject.AddComponent<testDebugLog>();
		debug.gameObject.AddComponent<showLevel>();
		Application.LoadLevel("x");
		debug.Start();
		New<showLevel>().Start();
		Application.LoadLevel("y");
		// Split yields one more piece than there are matches, so this requires exactly two more
		// log entries containing ": y" than ": x".
		Assert.Equal(log.ToString().Split(": x").Length + 2, log.ToString().Split(": y").Length);
		debug.updateText("hi");
		Assert.Equal("hi", debug.GetComponent<GUIText>().text);
	}

	[Fact]
	public void LinkManager()
	{
		New<linkManager>().goToLink();
		Assert.Contains("http://unity3d.com/", log.ToString());
	}

	[Fact]
	public void ButtonPosManager()
	{
		var menu = New<Renderer>().gameObject.AddComponent<buttonPosManager>();
		menu.newBg = new Texture();
		menu.buttons = new[] { new buttonUpdates { obj = menu.gameObject, pos = new Vector3 { y = 2 } } };
		// A purchase reported before Start must disable the manager without moving anything; Start
		// then applies the stored position and the new background.
		menu.receivePurchaseStatus(true);
		Assert.False(menu.enabled);
		Assert.Equal(0, menu.transform.localPosition.y);
		menu.Start();
		Assert.Equal(2, menu.transform.localPosition.y);
		Assert.Same(menu.newBg, menu.GetComponent<Renderer>().material.mainTexture);
	}

	[Fact]
	public void MenuDeathManager()
	{
		var menu = New<menuDeathManager>();
		menu.txtrObj = New<Renderer>().gameObject;
		menu.txtr = new Texture();
		menu.retryPos = menu.transform;
		menu.exitPos = menu.txtrObj.transform;
		menu.Start();
		Assert.False(menu.gameObject.activeSelf);
		menu.receivePurchaseStatus(true);
		Assert.Same(menu.txtr, menu.txtrObj.GetComponent<Renderer>().material.mainTexture);
		Assert.Equal(0.09f, menu.transform.localPosition.y);
		Assert.Equal(-0.46f, menu.exitPos.localPosition.y);
	}

	[Fact]
	public void IapMessenger()
	{
		New<iabManager>();
		var buttons = New<iapMessenger>();
		buttons.Start();
		buttons.doPurchase();
		buttons.doRestore();
		Assert.EndsWith("Not paid\nNothing to restore\n", log.ToString());
		Assert.Equal(0, PlayerPrefs.GetInt("rMvDsWnD"));
	}

	[Fact]
	public void PlayerBeatsLevel()
	{
		Program.Main();
		Assert.EndsWith("level2\nlevel1 beaten: True, effects active: True\n", log.ToString());
		Assert.False(GameObject.Find("goal").GetComponent<Collider>().enabled);
	}
}
