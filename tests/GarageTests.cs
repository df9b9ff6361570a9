/*
 * Drives the garage screen after GameTest.Start with clicks and frames, then checks Ana's statics,
 * scene objects and car materials. The first test paints and tattoos car 3, steps "sonraki" past
 * the last car and back round to 3, lets a frame pass for the save, restarts and expects the paint
 * and tattoo to return. The second checks that only the chosen car's mesh shows and that the wheel
 * spins. The third checks speed upgrades against gold.
 */
using UnityEngine;
using Xunit;

// The garage.
public class GarageTests : GameTest
{
	/// <summary>
	/// Reading materials makes the stub renderer's own copies on the first read, so the colour and
	/// texture checked are those on car N's "body" renderer.
	/// </summary>
	static Material Body(int car) { return Scene.Get("car" + car).transform.Find("body").GetComponent<Renderer>().materials[0]; }

	static string Price() { return Scene.Get("ga_speed_price").GetComponent<UILabel>().text; }

	[Fact]
	public void PaintAndTattooStayOnTheCarThroughTheNextCarsWrapASaveAndARestart()
	{
		Start();
		Click("main_garage");
		Assert.Equal(3, Ana.car_selected_i);
		Assert.True(Active("cardet3"));
		Click("tab1");
		Assert.True(Active("upg_boya") && !Active("upg_main"));
		Click("renk5");
		Click("tab2");
		Click("tatt4");
		// Clicking renk5 on the paint tab and tatt4 on the tattoo tab should store colour 5 and
		// tattoo 4 on car 3's record and on its body material.
		Assert.Equal(Ana.l_renk[5], Ana.l_scar[3].renk);
		Assert.Equal(4, Ana.l_scar[3].tattoo);
		Assert.Equal(Ana.l_renk[5], Body(3).GetColor("_BaseColor"));
		Assert.Same(Ana.l_dovme[4], Body(3).GetTexture("_DiffuseMap"));

		// Twelve clicks move from car 3 to car 15. One more wraps both car_selected_i and
		// car_selected_ii to 0, and three more bring car 3 back.
		for (int i = 4; i <= 15; i++) Click("sonraki");
		Assert.True(Active("cardet15"));
		Click("sonraki");
		Assert.Equal(0, Ana.car_selected_i);
		Assert.Equal(0, Ana.car_selected_ii);
		Assert.True(Active("cardet0") && !Active("cardet15"));
		for (int i = 1; i <= 3; i++) Click("sonraki");
		Host.Frames(1);   // the deferred save

		// Start resets Ana's static fields, so these values can only be read back from the save in
		// the test's folder.
		Start();
		Assert.Equal(3, Ana.car_selected_i);
		Assert.Equal(Ana.l_renk[5], Ana.l_scar[3].renk);
		Assert.Equal(4, Ana.l_scar[3].tattoo);
		Click("main_garage");
		Assert.Equal(Ana.l_renk[5], Body(3).GetColor("_BaseColor"));
		Assert.Same(Ana.l_dovme[4], Body(3).GetTexture("_DiffuseMap"));
	}

	[Fact]
	public void TheShowroomShowsTheChosenCarsOwnMeshAndSpinsItsWheel()
	{
		Start();
		Click("main_garage");
		MeshRenderer mesh = Scene.Get("car3").transform.Find("mesh3").GetComponent<MeshRenderer>();
		Assert.True(mesh.enabled);
		Transform teker = Scene.Get("garage_teker").transform;
		Vector3 up = teker.localRotation * Vector3.up;
		Host.Frames(0.5f);
		// Half a turn at 360 degrees a second turns the wheel's up side down.
		Vector3 down = teker.localRotation * Vector3.up;
		// This is the dot product of the two up vectors without x. Below -0.9 means they point
		// almost opposite, as after a half turn about X.
		Assert.True(up.y * down.y + up.z * down.z < -0.9f, up + " " + down);
		Click("sonraki");
		Assert.False(mesh.enabled);
	}

	[Fact]
	public void SpeedStepsCostTheShownDoublingPriceAreRefusedWithoutGoldAndHideAtTheMaximum()
	{
		Start();
		Click("main_garage");
		Defcar def = Ana.l_defcar[3];
		Scar car = Ana.l_scar[3];
		Ana.gold_set = 250;
		// With 250 gold the first step costs 100. That leaves 150, and the price doubles to 200.
		Assert.Equal("100", Price());
		Click("ga_speed_btn");
		Assert.Equal(150, Ana.gold_set);
		Assert.Equal(def.SPEED_DEF + 0.01f, car.speed, 4);
		Assert.Equal(car.speed, Scene.Get("ga_speed_slider").GetComponent<UISlider>().value);
		Assert.Equal("200", Price());

		// 150 is below the shown price of 200, so this click changes neither gold nor speed.
		Click("ga_speed_btn");
		Assert.Equal(150, Ana.gold_set);
		Assert.Equal(def.SPEED_DEF + 0.01f, car.speed, 4);

		// Speed is set straight to the maximum, and one frame then lets the scene hide the button.
		// Host.Click reports it as hidden instead of "", and the price label is disabled.
		car.speed = def.SPEED_MAX;
		Host.Frames(Host.Dt);
		Assert.Contains("hidden", Host.Click("ga_speed_btn"));
		Assert.False(Scene.Get("ga_speed_price").GetComponent<UILabel>().enabled);
	}
}
