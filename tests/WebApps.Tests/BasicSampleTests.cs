/*
 * Drives the seven basic sample pages of both apps through a Browser on the shared host, editing
 * posted grid fields and checking what each page renders after the postback. Grid fields are named
 * grid id, layout row, cell and record, so GKitSpread1_0_2_1 is row 0, cell 2, record 1, and
 * GKitSpread1_count holds the number of records rendered. Each test starts a fresh Browser, so it
 * has its own cookies.
 */
using System.Threading.Tasks;
using Xunit;

namespace WebApps.Tests
{
    /// <summary>The seven basic pages, the same in 002 (C#) and 003 (from VB).</summary>
    [Collection("host")]
    public class BasicSampleTests
    {
        /// <summary>
        /// Supplied by xUnit from the "host" collection, so every test class in that collection
        /// shares one running server.
        /// </summary>
        private readonly Host host;
        public BasicSampleTests(Host host) { this.host = host; }

        [Theory]
        [InlineData("002_BasicSampleCS")]
        [InlineData("003_BasicSampleVB")]
        public async Task Sample01_ShowsTheValuesTheUserEntered(string app)
        {
            var browser = new Browser(host, app);
            await browser.Get("Sample01.aspx");
            await browser.Submit("Button1", form =>
            {
                form["GKitSpread1_0_0_1"] = "山田 花子";
                form["GKitSpread1_0_1_0"] = "3";
                // "on" is what a checked box posts; leaving a box's field out is how a browser
                // unchecks it, as Sample02 does with Remove.
                form["GKitSpread1_0_2_2"] = "on";
            });
            Assert.Equal("山田 花子", browser.Value("GKitSpread1_0_0_1"));
            Assert.Equal("3", browser.Selected("GKitSpread1_0_1_0"));
            Assert.True(browser.Checked("GKitSpread1_0_2_2"));
            // Record 0 of the same cell was not posted, so it comes back unchecked.
            Assert.False(browser.Checked("GKitSpread1_0_2_0"));
        }

        [Theory]
        [InlineData("002_BasicSampleCS")]
        [InlineData("003_BasicSampleVB")]
        public async Task Sample02_FillsDefaultsOnceThenKeepsEdits(string app)
        {
            var browser = new Browser(host, app);
            await browser.Get("Sample02.aspx");
            // Eight records on first load; the assertions after it read defaults from the last
            // record (7) and from middle ones.
            Assert.Equal("8", browser.Value("GKitSpread1_count"));
            Assert.Equal("BNUI0008", browser.Value("GKitSpread1_0_0_7"));
            Assert.Equal("パイナップル", browser.Value("GKitSpread1_0_1_6"));
            Assert.Equal("4", browser.Selected("GKitSpread1_0_4_4"));
            Assert.True(browser.Checked("GKitSpread1_0_5_0"));

            await browser.Submit("Button1", form =>
            {
                form["GKitSpread1_0_1_0"] = "メロン";
                form["GKitSpread1_0_4_0"] = "2";
                form.Remove("GKitSpread1_0_5_0");
            });
            // Record 0's unedited value comes back as the default while the edits below survive,
            // so the page does not refill defaults on postback.
            Assert.Equal("BNUI0001", browser.Value("GKitSpread1_0_0_0"));
            Assert.Equal("メロン", browser.Value("GKitSpread1_0_1_0"));
            Assert.Equal("2", browser.Selected("GKitSpread1_0_4_0"));
            Assert.False(browser.Checked("GKitSpread1_0_5_0"));
        }

        [Theory]
        [InlineData("002_BasicSampleCS")]
        [InlineData("003_BasicSampleVB")]
        public async Task Sample03_BuildsTheGridInCode(string app)
        {
            var browser = new Browser(host, app);
            string html = await browser.Get("Sample03.aspx");
            Assert.Equal("20", browser.Value("GKitSpread1_count"));
            // Raw markup checks: the first column's width and a header cell's text.
            Assert.Contains("<col style=\"width:40px;\" />", html);
            Assert.Contains("自動車免許</th>", html);
            // tr 0 is the header row, so this checks the header row's colours.
            Assert.Contains("background-color:DarkBlue;color:LightGreen;", browser.Styles("tr")[0]);
            Assert.Contains("<td style=\"background-color:Navy;color:LightGreen;\">20", html);
            Assert.Equal("3", browser.Selected("GKitSpread1_0_4_2"));
            Assert.Contains("取得済み", html);
            // Record 10's name starts empty; after one is typed in, the last record (19) still
            // shows "20", so all twenty records were posted back and kept.
            Assert.Equal("", browser.Value("GKitSpread1_0_1_10"));

            await browser.Submit("Button1", form => form["GKitSpread1_0_1_10"] = "新規 太郎");
            Assert.Equal("新規 太郎", browser.Value("GKitSpread1_0_1_10"));
            Assert.Equal("20", browser.Value("GKitSpread1_0_0_19"));
        }

        /// <summary>Sample04 reads the grid's collections, Sample05 the request: same lists.</summary>
        [Theory]
        [InlineData("002_BasicSampleCS", "Sample04.aspx")]
        [InlineData("003_BasicSampleVB", "Sample04C.aspx")]
        [InlineData("002_BasicSampleCS", "Sample05.aspx")]
        [InlineData("003_BasicSampleVB", "Sample05.aspx")]
        public async Task Sample04And05_ListEveryRecordsTextCheckAndSelection(string app, string page)
        {
            var browser = new Browser(host, app);
            await browser.Get(page);
            // The same edits go with each button, because each Submit starts from the fields the
            // previous response rendered.
            void Edit(System.Collections.Generic.Dictionary<string, string> form)
            {
                // "a < b" must come back HTML-encoded in the label.
                form["GKitSpread1_0_0_0"] = "a < b";
                form["GKitSpread1_0_0_2"] = "みかん";
                form["GKitSpread1_0_1_1"] = "on";
                form["GKitSpread1_0_2_0"] = "2";
                form["GKitSpread1_0_2_1"] = "1";
            }
            await browser.Submit("Button1", Edit);
            // One entry per record, each followed by <br>; record 1's text is empty here, hence
            // two <br> in a row.
            Assert.Equal("a &lt; b<br><br>みかん<br>", browser.Label("Label2"));
            await browser.Submit("Button2", Edit);
            // Only record 1's box in cell 1 was posted, so only the second entry is True.
            Assert.Equal("False<br>True<br>False<br>", browser.Label("Label3"));
            await browser.Submit("Button3", Edit);
            // Records 0 and 1 take the posted choices 2 and 1; record 2 keeps what the page
            // rendered and reads as 0.
            Assert.Equal("2<br>1<br>0<br>", browser.Label("Label4"));
        }

        [Theory]
        [InlineData("002_BasicSampleCS", "Sample06.aspx")]
        [InlineData("003_BasicSampleVB", "Sample06C.aspx")]
        public async Task Sample06_ShowsWhereTheClickedButtonIs(string app, string page)
        {
            var browser = new Browser(host, app);
            await browser.Get(page);
            // Index 5 is the sixth button-type input; the label places it at row 1, cell 1, record
            // 2, and the edit posted with the click survives the postback.
            await browser.ClickGridButton(5, form => form["GKitSpread1_1_0_2"] = "残す");
            Assert.Contains("行インデックス：1<br/>列インデックス：1<br/>レコードインデックス：2<br/>", browser.Label("Label2"));
            Assert.Equal("残す", browser.Value("GKitSpread1_1_0_2"));
        }

        [Theory]
        [InlineData("002_BasicSampleCS", "Sample07.aspx")]
        [InlineData("003_BasicSampleVB", "Sample07C.aspx")]
        public async Task Sample07_ListsEachRecordsFirstCellCheck(string app, string page)
        {
            var browser = new Browser(host, app);
            await browser.Get(page);
            await browser.Submit("Button1", form =>
            {
                form["GKitSpread1_0_0_1"] = "on";
                form["GKitSpread1_0_0_3"] = "on";
            });
            // Records 1 and 3 were posted checked, so the second and fourth of four entries are
            // True.
            Assert.Equal("False<br>True<br>False<br>True<br>", browser.Label("Label2"));
            Assert.True(browser.Checked("GKitSpread1_0_0_3"));
        }
    }
}
