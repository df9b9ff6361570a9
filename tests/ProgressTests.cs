/*
 * Calls Ana.MyOnEnable directly to load progress, and SaveSet and SaveSetlo to write data.dat and
 * datalo.dat. The tests check first-run defaults, values restored after saving, and a fallback to
 * first-run values when a file lacks keys.
 */
using UnityEngine;
using Xunit;

// Progress kept in the save files and read back.
public class ProgressTests : GameTest
{

	[Fact]
	public void FirstRunValuesThenSavedValuesComeBack()
	{
		Ana.MyOnEnable();
		Assert.Equal(3, Ana.car_selected_i);
		Assert.Equal(1, Ana.set_derece);
		Assert.Equal(16, Ana.l_scar.Count);
		for (int i = 0; i < 16; i++) Assert.Equal(Ana.l_defcar[i].SPEED_DEF, Ana.l_scar[i].speed);

		Ana.gold_set = 12345;
		Ana.hscore60 = 777;
		Ana.l_scar[5].renk = Ana.l_renk[9];
		Ana.cevrex_lock[4] = 0;
		Ana.SaveSet();
		Ana.SaveSetlo();
		// Values are cleared in memory, so the next load must restore them from disk.
		Ana.gold_set = 0; Ana.hscore60 = 0; Ana.cevrex_lock[4] = 1;

		Ana.MyOnEnable();
		Assert.Equal(12345, Ana.gold_set);
		Assert.Equal(777, Ana.hscore60);
		Assert.Equal(Ana.l_renk[9], Ana.l_scar[5].renk);
		Assert.Equal(0, Ana.cevrex_lock[4]);
		// Index 5 keeps its first-run lock, so only the changed entry was restored.
		Assert.Equal(1, Ana.cevrex_lock[5]);
	}

	[Fact]
	public void AFileThatLacksAKeyFallsBackToFirstRunValues()
	{
		Ana.MyOnEnable();
		Ana.hscore60 = 900;
		Ana.car_selected_i = 7;
		// Both files are rewritten with a single key each.
		using (ES2Writer writer = ES2Writer.Create("data.dat")) { writer.Write<int>(Ana.hscore60, "b1"); writer.Save(); }
		using (ES2Writer writer = ES2Writer.Create("datalo.dat")) { writer.Write<int>(0, "zm5"); writer.Save(); }

		Ana.MyOnEnable();
		// hscore60 is 0 even though b1 was written: the load starts over from first-run values.
		Assert.Equal(0, Ana.hscore60);
		Assert.Equal(3, Ana.car_selected_i);
		Assert.True(Ana.ilkkez_b);
		Assert.Equal(1, Ana.rmodex_lock[5]);
	}
}
