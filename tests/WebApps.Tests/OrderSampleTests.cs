/*
 * Runs the order program of both apps through a Browser on the shared host: the framed menu, the
 * address list with its colour choices, the order list with adding and deleting records, and the
 * detail page reached from a grid button. Fields are named grid id, layout row, cell and record,
 * and the two apps differ only in the data given by InlineData. The Column helper reads one cell
 * of layout row 0 across all records, so whole columns can be compared after adds and deletes.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace WebApps.Tests
{
    /// <summary>The order program, the same in 001 (C#) and 004 (from VB).</summary>
    [Collection("host")]
    public class OrderSampleTests
    {
        private readonly Host host;
        public OrderSampleTests(Host host) { this.host = host; }

        [Theory]
        [InlineData("001_GKitNetWebSampC", "menuGKitSamp.aspx", "WebForm1.aspx")]
        [InlineData("004_ApplicationSampleVB", "menu.aspx", "listAddr.aspx")]
        public async Task Menu_OpensBothListsInTheRightbodyFrame(string app, string menu, string addressList)
        {
            var browser = new Browser(host, app);
            await browser.Get("default.htm");
            // default.htm is a frameset: one frame loads the menu and another is named Rightbody.
            Assert.Contains(browser.Tags("frame"), f => f["src"] == menu);
            Assert.Contains(browser.Tags("frame"), f => f["name"] == "Rightbody");
            await browser.Get(menu);
            var links = browser.Tags("a").ToDictionary(a => a["id"]);
            // Compares href and target together, so each menu link must open its list in the
            // Rightbody frame.
            Assert.Equal((addressList, "Rightbody"), (links["HyperLink1"]["href"], links["HyperLink1"]["target"]));
            Assert.Equal(("listtype.aspx", "Rightbody"), (links["HyperLink2"]["href"], links["HyperLink2"]["target"]));
        }

        [Theory]
        [InlineData("001_GKitNetWebSampC", "WebForm1.aspx", "高野　誠")]
        [InlineData("004_ApplicationSampleVB", "listAddr.aspx", "見本　四号")]
        public async Task AddressList_ShowsCustomersAndColoursTheChosenRowAndCell(string app, string page, string fourthName)
        {
            var browser = new Browser(host, app);
            await browser.Get(page);
            // Record 3 holds "3" and "444444" in layout row 0, and its name and "000-0003" in
            // layout row 1.
            Assert.Equal("3", browser.Value("GKitSpread1_0_0_3"));
            Assert.Equal("444444", browser.Value("GKitSpread1_0_1_3"));
            Assert.Equal(fourthName, browser.Value("GKitSpread1_1_1_3"));
            Assert.Equal("000-0003", browser.Value("GKitSpread1_1_4_3"));
            // With a header row and three rows a record, tr 2 is record 0's layout row 1, which
            // carries its font from the start.
            Assert.Contains("font-family:ＭＳ Ｐ明朝", browser.Styles("tr")[2]);

            // TextBox1 names the layout row and TextBox2 the cell; with 1 and 2 the row colour
            // shows on tr 2 (1 + 0 + 1) and the cell colour on td 7, while its neighbour td 6
            // stays plain.
            await browser.Submit("Button1", form => { form["TextBox1"] = "1"; form["TextBox2"] = "2"; form["Color"] = "RadioButton1"; });
            Assert.Contains("background-color:Blue", browser.Styles("tr")[2]);
            Assert.Contains("background-color:Green", browser.Styles("td")[7]);
            Assert.DoesNotContain("background-color", browser.Styles("td")[6]);

            // Row 0 moves the row colour to tr 1, record 0's first layout row; a cell of -1
            // colours no cell.
            await browser.Submit("Button1", form => { form["TextBox1"] = "0"; form["TextBox2"] = "-1"; form["Color"] = "RadioButton1"; });
            Assert.Contains("background-color:Blue", browser.Styles("tr")[1]);
        }

        /// <summary>Header row, then three layout rows a record: record r's row i is tr 1 + 3r + i.</summary>
        [Theory]
        [InlineData("001_GKitNetWebSampC", "WebForm1.aspx")]
        [InlineData("004_ApplicationSampleVB", "listAddr.aspx")]
        public async Task AddressList_WithoutAValidRowColoursTheGridAndKeepsEarlierColours(string app, string page)
        {
            var browser = new Browser(host, app);
            await browser.Get(page);
            // RadioButton2 gives layout row 1 a DarkRed fore colour; it is checked on tr 5, record
            // 1's row 1 (1 + 3 + 1), so it reaches later records too.
            await browser.Submit("Button1", form => { form["TextBox1"] = "1"; form["Color"] = "RadioButton2"; });
            Assert.Contains("color:DarkRed", browser.Styles("tr")[5]);

            // Row 9 matches no layout row, so the colour goes to the whole table, while the
            // earlier row colour is kept across the postback.
            await browser.Submit("Button1", form => { form["TextBox1"] = "9"; form["Color"] = "RadioButton1"; });
            Assert.Contains("background-color:Yellow", browser.Styles("table")[0]);
            Assert.Contains("color:DarkRed", browser.Styles("tr")[5]);

            // A row that is not a number also colours the table, and the new table colour replaces
            // the Yellow background rather than adding to it.
            await browser.Submit("Button1", form => { form["TextBox1"] = "abc"; form["Color"] = "RadioButton2"; });
            Assert.DoesNotContain("background-color", browser.Styles("table")[0]);
            Assert.Contains("color:DarkSlateBlue", browser.Styles("table")[0]);

            // A negative row is handled like an out-of-range one.
            await browser.Submit("Button1", form => { form["TextBox1"] = "-1"; form["Color"] = "RadioButton1"; });
            Assert.Contains("background-color:Yellow", browser.Styles("table")[0]);

            // An empty row with RadioButton3 sets a DeepPink border and drops the earlier fore
            // colour.
            await browser.Submit("Button1", form => { form["TextBox1"] = ""; form["Color"] = "RadioButton3"; });
            Assert.Contains("border-color:DeepPink", browser.Styles("table")[0]);
            Assert.DoesNotContain("color:DarkSlateBlue", browser.Styles("table")[0]);

            // Only the radio changes, so the row box posts whatever the last page rendered there;
            // this choice clears the border and sets a background on record 1's row 1 (tr 5) but
            // not on record 0's (tr 2), leaving the DarkRed fore colour.
            await browser.Submit("Button1", form => form["Color"] = "RadioButton5");
            Assert.DoesNotContain("border-color", browser.Styles("table")[0]);
            Assert.Contains("background-color:SkyBlue", browser.Styles("tr")[5]);
            Assert.DoesNotContain("background-color", browser.Styles("tr")[2]);
            Assert.Contains("color:DarkRed", browser.Styles("tr")[5]);
        }

        /// <summary>
        /// Reads one cell of layout row 0 for every record the count field reports; cell 0 is a
        /// drop-down, so its selected option index is read, and other cells give their input value.
        /// For cell 2 and 7 records it reads GKitSpread1_0_2_0 through GKitSpread1_0_2_6.
        /// </summary>
        private static string[] Column(Browser browser, int cell) =>
            Enumerable.Range(0, int.Parse(browser.Value("GKitSpread1_count")))
                .Select(r => cell == 0 ? browser.Selected("GKitSpread1_0_0_" + r) : browser.Value("GKitSpread1_0_" + cell + "_" + r)).ToArray();

        [Theory]
        [InlineData("001_GKitNetWebSampC", "青葉　健一")]
        [InlineData("004_ApplicationSampleVB", "鈴木　一郎")]
        public async Task OrderList_ShowsTheSevenOrdersAndAddsAnEmptyRecord(string app, string firstCustomer)
        {
            var browser = new Browser(host, app);
            string html = await browser.Get("listtype.aspx");
            // Header cells side by side show the customer, product and quantity column order.
            Assert.Contains("顧客名</th><th>商品名</th><th>数量</th>", html);
            Assert.Contains(">" + firstCustomer, html);
            Assert.Equal(new[] { "1", "0", "2", "3", "1", "3", "1" }, Column(browser, 0));
            Assert.Equal(new[] { "3", "10", "5", "1", "2", "13", "7" }, Column(browser, 2));
            // The radio group in cell 5 posts one field without a record part, whose value is the
            // chosen record index; record 0 starts chosen.
            Assert.True(browser.Checked("GKitSpread1_0_5", "0"));

            // Button1 adds one record: the count goes from 7 to 8, the edit to record 6 survives
            // and record 7 is empty.
            await browser.Submit("Button1", form => form["GKitSpread1_0_1_6"] = "黒酢");
            Assert.Equal("8", browser.Value("GKitSpread1_count"));
            Assert.Equal("黒酢", browser.Value("GKitSpread1_0_1_6"));
            Assert.Equal("", browser.Value("GKitSpread1_0_1_7"));
        }

        [Theory]
        [InlineData("001_GKitNetWebSampC")]
        [InlineData("004_ApplicationSampleVB")]
        public async Task OrderList_DeletesTheCheckedRecordsOrTheChosenOne(string app)
        {
            var browser = new Browser(host, app);
            await browser.Get("listtype.aspx");
            // Button3 deletes the records whose box in cell 4 is checked, here 1 and 3. Quantities
            // 3,10,5,1,2,13,7 lose 10 and 1 to give 3,5,2,13,7, and selections lose 0 and 3 to
            // give 1,2,1,3,1, so every cell moves with its record.
            await browser.Submit("Button3", form => { form["GKitSpread1_0_4_1"] = "on"; form["GKitSpread1_0_4_3"] = "on"; });
            Assert.Equal(new[] { "ウルトラクリーン洗剤", "デカごまプリン", "USBメモリーポケット512", "ポテト・徳用大袋", "無添加黒酢" }, Column(browser, 1));
            Assert.Equal(new[] { "3", "5", "2", "13", "7" }, Column(browser, 2));
            Assert.Equal(new[] { "1", "2", "1", "3", "1" }, Column(browser, 0));

            // Button2 deletes only the record chosen by the radio, here record 2.
            await browser.Submit("Button2", form => form["GKitSpread1_0_5"] = "2");
            Assert.Equal(new[] { "ウルトラクリーン洗剤", "デカごまプリン", "ポテト・徳用大袋", "無添加黒酢" }, Column(browser, 1));

            // With no radio posted, Button2 deletes nothing.
            await browser.Submit("Button2", form => form.Remove("GKitSpread1_0_5"));
            Assert.Equal(new[] { "ウルトラクリーン洗剤", "デカごまプリン", "ポテト・徳用大袋", "無添加黒酢" }, Column(browser, 1));
        }

        [Theory]
        [InlineData("001_GKitNetWebSampC", "森下　花子")]
        [InlineData("004_ApplicationSampleVB", "見本　三号")]
        public async Task OrderDetail_ShowsTheSentRecordAndGoesBackToTheListAsItWasLeft(string app, string thirdCustomer)
        {
            var browser = new Browser(host, app);
            await browser.Get("inputorder.aspx");
            // Before any record is sent, the detail page shows an empty Label1.
            Assert.Equal("", browser.Label("Label1"));

            await browser.Get("listtype.aspx");
            // The third grid button sends record 2 with the edited product and quantity; the
            // answer is a script pointing the Rightbody frame at the detail page with mode=PRODUCT
            // and data starting 2|.
            string html = await browser.ClickGridButton(2, form => { form["GKitSpread1_0_1_2"] = "特製プリン"; form["GKitSpread1_0_2_2"] = "4"; });
            Assert.Contains("<script>window.parent.frames.Rightbody.document.location.href = \"inputorder.aspx?mode=PRODUCT&data=2|", html);

            await browser.Get("inputorder.aspx?mode=PRODUCT");
            // The detail page shows the posted product and quantity, not the stored ones.
            Assert.Equal(new[] { "333333", thirdCustomer, "特製プリン", "4" },
                new[] { "Label1", "Label2", "Label8", "Label9" }.Select(browser.Label));

            await browser.Submit("Button1");
            // Button1 ends at listtype.aspx?mode=PRODUCT_GOBACK after a redirect, and the list
            // shows the edited product with every selection as it was.
            Assert.EndsWith("listtype.aspx?mode=PRODUCT_GOBACK", browser.Url.ToString());
            Assert.Equal("特製プリン", browser.Value("GKitSpread1_0_1_2"));
            Assert.Equal(new[] { "1", "0", "2", "3", "1", "3", "1" }, Column(browser, 0));

            await browser.Get("listtype.aspx");
            // A plain load of the list shows the stored product again, so the edit was never
            // saved.
            Assert.Equal("デカごまプリン", browser.Value("GKitSpread1_0_1_2"));
        }

        [Theory]
        [InlineData("001_GKitNetWebSampC")]
        [InlineData("004_ApplicationSampleVB")]
        public async Task OrderList_SendsABlankQuantityAsZeroAndIgnoresABlankProductOrAQuantityThatIsNotAWholeNumber(string app)
        {
            var browser = new Browser(host, app);
            await browser.Get("listtype.aspx");
            // A quantity of one space still sends the record, and the detail page shows it as 0.
            Assert.Contains("inputorder.aspx", await browser.ClickGridButton(1, form => form["GKitSpread1_0_2_1"] = " "));
            await browser.Get("inputorder.aspx");
            Assert.Equal(new[] { "111111", "デカごまプリン", "0" }, new[] { "Label1", "Label8", "Label9" }.Select(browser.Label));

            await browser.Get("listtype.aspx");
            // An empty product or a quantity of 2.5 sends nothing, so the detail page keeps the
            // record sent first.
            Assert.DoesNotContain("inputorder.aspx", await browser.ClickGridButton(3, form => form["GKitSpread1_0_1_3"] = ""));
            Assert.DoesNotContain("inputorder.aspx", await browser.ClickGridButton(2, form => form["GKitSpread1_0_2_2"] = "2.5"));
            await browser.Get("inputorder.aspx");
            Assert.Equal(new[] { "111111", "デカごまプリン", "0" }, new[] { "Label1", "Label8", "Label9" }.Select(browser.Label));
        }
    }
}
