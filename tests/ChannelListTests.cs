/*
 * Window tests that drive the real forms against a live database. Each test resets tvlist to three
 * rows, opens the main window and pumps messages until the list has loaded. It then clicks buttons
 * or selects nodes and checks the list, the player's URL or the stored rows.
 */
using MySql.Data.MySqlClient;
using MyTV.My;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MyTV.Tests
{
	// The window tests, in one class so that xunit runs them one at a time, against the MariaDB of .ci/run.
	public class ChannelListTests
	{
		/// <summary>
		/// Runs a query on a fresh connection and returns the first column of its first row, or
		/// null when the query yields no rows.
		/// </summary>
		private static object Sql(string query)
		{
			using (MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["MyTV"].ConnectionString)) {
				con.Open();
				return new MySqlCommand(query, con).ExecuteScalar();
			}
		}

		// The list's loading ends through the message loop, so pump it.
		private static void PumpUntil(Func<bool> done)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!done()) {
				// Fails the test after 20 seconds instead of hanging when the condition never
				// becomes true.
				Assert.True(watch.Elapsed.TotalSeconds < 20, "timed out");
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		// Starts the program afresh on this test's thread, as Main does, over three rows.
		private static TVList Start()
		{
			// Disposes any forms left by an earlier test. The array copy is needed because
			// disposing removes forms from OpenForms while it is being walked.
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) {
				form.Dispose();
			}
			// Hidden has allowed '0', so only News and Sport are expected in the list.
			Sql("DELETE FROM tvlist; INSERT INTO tvlist VALUES ('News', 'http://localhost/news', '1'), ('Hidden', 'http://localhost/hidden', '0'), ('Sport', 'http://localhost/sport', '1')");
			MyProject.Forms.main.Show();
			TVList list = MyProject.Forms.TVList;
			PumpUntil(() => list.Visible && !list.Label1.Visible);
			return list;
		}

		private static string[] Names(TVList list)
		{
			return list.EnglishTV.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Text).ToArray();
		}

		[Fact]
		public void Start_ListsAllowedChannelsAtTheMainWindowsLeft()
		{
			TVList list = Start();
			Assert.Equal(new[] { "News", "Sport" }, Names(list));
			// The list is expected flush against the main window's left edge: its Left equals
			// main.Left minus its own width.
			Assert.Equal(MyProject.Forms.main.Left - list.Width, list.Left);
			Assert.False(list.PictureBox1.Visible);
		}

		[Fact]
		public void ChoosingAChannel_GivesThePlayerItsUrl_AndTheRootChangesNothing()
		{
			TVList list = Start();
			list.EnglishTV.SelectedNode = list.EnglishTV.Nodes[0].Nodes[1];
			Assert.Equal("http://localhost/sport", MyProject.Forms.main.AxWindowsMediaPlayer1.URL);
			// Selecting the root node must leave the URL set by the previous selection.
			list.EnglishTV.SelectedNode = list.EnglishTV.Nodes[0];
			Assert.Equal("http://localhost/sport", MyProject.Forms.main.AxWindowsMediaPlayer1.URL);
		}

		[Fact]
		public void Refresh_ShowsARowAddedSince_WithoutDoubling()
		{
			TVList list = Start();
			Sql("INSERT INTO tvlist VALUES ('Movies', 'http://localhost/movies', '1')");
			list.Button3.PerformClick();
			PumpUntil(() => !list.Label1.Visible);
			Assert.Equal(new[] { "News", "Sport", "Movies" }, Names(list));
			// More than the first 101 allowed rows.
			Sql("INSERT INTO tvlist SELECT CONCAT('Channel ', seq), CONCAT('http://localhost/', seq), '1' FROM seq_1_to_102");
			list.Button3.PerformClick();
			PumpUntil(() => !list.Label1.Visible);
			Assert.Equal(105, Names(list).Length);
			list.EnglishTV.SelectedNode = list.EnglishTV.Nodes[0].Nodes[104];
			Assert.Equal("http://localhost/102", MyProject.Forms.main.AxWindowsMediaPlayer1.URL);
		}

		[Fact]
		public void Hide_HidesTheList()
		{
			TVList list = Start();
			list.Button1.PerformClick();
			Assert.False(list.Visible);
		}

		[Fact]
		public void AddChannel_StoresAListedChannel()
		{
			TVList list = Start();
			list.Button2.PerformClick();
			AddChannel form = MyProject.Forms.AddChannel;
			Assert.True(form.Visible);
			form.TextBox1.Text = "Movies";
			form.TextBox2.Text = "http://localhost/movies";
			form.Button1.PerformClick();
			Assert.Equal("http://localhost/movies 1", Sql("SELECT CONCAT(url, ' ', allowed) FROM tvlist WHERE name = 'Movies'"));
			Assert.False(form.Visible);
		}
	}
}
