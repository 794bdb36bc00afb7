/*
 * UI tests that drive the real forms against a private copy of the data file. Each step clicks or
 * fills controls, reads the MessageBox a handler opened, or checks a grid, and Drive runs the
 * steps from timers inside the modal loop of the starting form. Afterwards the saved file is
 * reloaded to check what the handlers wrote.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using library_mang;
using Xunit;

public class LibraryTests
{
    public LibraryTests()
    {
        // xUnit builds a new instance per test, so every test writes to its own temp copy and
        // starts from the same seed data.
        LibraryData.Path = Path.GetTempFileName();
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "library.xml"), LibraryData.Path, true);
    }

    // Shows start modally and runs the steps in turn, each on a timer of its own (under Mono a
    // timer does not tick again while its own tick runs), so a step that opens a dialog or a
    // MessageBox is followed by one that acts on it. Then every form still open is closed.
    static void Drive(Form start, params Action[] steps)
    {
        // Keeps the first failing step's exception; once it is set, the next tick closes
        // everything instead of running more steps.
        Exception error = null;
        Action<int> next = null;
        next = i =>
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                if (i == steps.Length || error != null)
                {
                    // Closes the most recently opened forms first; once start closes, its
                    // ShowDialog below returns.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
                    return;
                }
                // The next timer is armed before step i runs, because a step that opens a dialog
                // or MessageBox blocks inside that dialog's loop, and the next tick is what acts
                // on it.
                next(i + 1);
                try { steps[i](); }
                catch (Exception ex) { error = error ?? ex; }
            };
            timer.Start();
        };
        next(0);
        // Runs the message loop that fires the timers; it returns only after the last tick has
        // closed the forms.
        start.ShowDialog();
        if (error != null) throw new Exception("step failed", error);
    }

    static T Top<T>() where T : Form
    {
        // Single throws unless exactly one visible form of that type is open, so hidden parents
        // such as the menu are skipped.
        return Application.OpenForms.OfType<T>().Single(f => f.Visible);
    }

    static void Click(Form form, string button)
    {
        ((Button)form.Controls.Find(button, true)[0]).PerformClick();
    }

    static void Type(Form form, string box, string text)
    {
        form.Controls.Find(box, true)[0].Text = text;
    }

    // Reads the open MessageBox (under Mono a form whose text is kept in msgbox_text) and closes it.
    static string Message()
    {
        // Single fails the step if no MessageBox, or more than one, is open; closing it ends the
        // MessageBox.Show call so the handler can go on.
        Form box = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "MessageBoxForm");
        string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        box.Close();
        return text;
    }

    static List<string> Grid(Form form, string column)
    {
        DataGridView grid = (DataGridView)form.Controls.Find("dataGridView1", true)[0];
        // The forms turn off the new-row line, so every grid row holds data and its cell Value is
        // not null.
        return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToList();
    }

    static void AddIssued(int id, string name, int dept, string student, DateTime date)
    {
        // Seeds an issued row through the same load, add and save path the forms use, with columns
        // in id, name, dept, student, date order.
        DataSet ds = LibraryData.Load();
        ds.Tables["issued"].Rows.Add(id, name, dept, student, date);
        LibraryData.Save(ds);
    }

    [Fact]
    public void MenuOpensViewBooksAndIssueBookAndBackShowsItAgain()
    {
        Form1 menu = new Form1();
        List<Type> seen = new List<Type>();
        Drive(menu,
            () => Click(menu, "viewbook"),
            () => { seen.Add(Top<viewbooks>().GetType()); Assert.False(menu.Visible); Click(Top<viewbooks>(), "back1"); },
            () => { Assert.True(menu.Visible); Click(menu, "issue"); },
            () => { seen.Add(Top<issue_book>().GetType()); Assert.NotNull(Top<issue_book>().BackgroundImage); Click(Top<issue_book>(), "back1"); },
            () => Assert.True(menu.Visible));
        // The menu must open viewbooks first and issue_book second, stay hidden while each is up
        // and be shown again after Back.
        Assert.Equal(new[] { typeof(viewbooks), typeof(issue_book) }, seen);
    }

    [Fact]
    public void EachDepartmentListsExactlyItsBooks()
    {
        viewbooks view = new viewbooks(new Form());
        DataTable books = LibraryData.Load().Tables["books"];
        string[] buttons = { "bit", "EE", "ec", "civil", "mech", "first_year" };
        List<Action> steps = new List<Action>();
        for (int code = 1; code <= 6; code++)
        {
            string button = buttons[code - 1];
            // Copied into a local because a for loop variable is shared by all iterations, so
            // lambdas capturing code would all see 7.
            int dept = code;
            steps.Add(() => Click(view, button));
            steps.Add(() =>
            {
                List<string> expected = books.Rows.Cast<DataRow>().Where(r => (int)r["dept"] == dept).Select(r => r["id"].ToString()).ToList();
                // Each of the six departments must hold exactly two books; expected keeps file
                // order, so it matches the id-sorted grid only if the seed books are listed by id.
                Assert.Equal(2, expected.Count);
                Assert.Equal(expected, Grid(Top<bit_buklist>(), "id"));
                Click(Top<bit_buklist>(), "back1");
            });
            steps.Add(() => Assert.True(view.Visible));
        }
        Drive(view, steps.ToArray());
    }

    [Fact]
    public void SearchFindsBooksOfItsDepartmentByIdAndByName()
    {
        viewbooks view = new viewbooks(new Form());
        List<string> messages = new List<string>();
        Action read = () => messages.Add(Message());
        Drive(view,
            () => Click(view, "bit"),
            () => Click(Top<bit_buklist>(), "sear"),
            () => { search s = Top<search>(); ((RadioButton)s.Controls.Find("radioButton1", true)[0]).Checked = true; Type(s, "textBox1", "102"); Click(s, "sear"); },
            read,
            () => { Type(Top<search>(), "textBox1", "301"); Click(Top<search>(), "sear"); },
            read,
            () => { search s = Top<search>(); ((RadioButton)s.Controls.Find("radioButton2", true)[0]).Checked = true; Type(s, "textBox2", "SYSTEM"); Click(s, "sear"); },
            read,
            () => Click(Top<search>(), "back1"),
            () => Assert.True(Top<bit_buklist>().Visible));
        // Search by ID in department 1 must show id, name and author joined by two spaces, and 301
        // must give "No book found."
        Assert.Contains("102  Operating System Concepts  Abraham Silberschatz", messages[0]);
        Assert.Equal("No book found.", messages[1]);
        // Name search with "SYSTEM" must match "Operating System Concepts" regardless of case, yet
        // must not list "Communication Systems".
        Assert.Contains("Operating System Concepts", messages[2]);
        Assert.DoesNotContain("Communication Systems", messages[2]);
    }

    [Fact]
    public void SearchRefusesNoModeAndAnIdThatIsNotANumber()
    {
        search s = new search(1, new Form());
        List<string> messages = new List<string>();
        Drive(s,
            () => Click(s, "sear"),
            () => messages.Add(Message()),
            () => { ((RadioButton)s.Controls.Find("radioButton1", true)[0]).Checked = true; Type(s, "textBox1", "abc"); Click(s, "sear"); },
            () => messages.Add(Message()));
        // Searching with no radio button checked is refused, and "abc" as an id is refused as not
        // a number.
        Assert.Equal(new[] { "Choose to search by book ID or by book name.", "The book ID must be a number." }, messages);
    }

    [Fact]
    public void IssuedBookIsSavedShownAndCannotBeIssuedTwice()
    {
        issue_book menu = new issue_book(new Form());
        List<string> messages = new List<string>();
        Action read = () => messages.Add(Message());
        Drive(menu,
            () => Click(menu, "issuebook"),
            () => { Type(Top<IssueBook>(), "textBox1", "201"); Click(Top<IssueBook>(), "issue"); },
            read,
            () => { Type(Top<IssueBook>(), "textBox2", "Asha"); Click(Top<IssueBook>(), "issue"); },
            read,
            () => Click(Top<IssueBook>(), "issue"),
            read,
            () => { Type(Top<IssueBook>(), "textBox1", "999"); Click(Top<IssueBook>(), "issue"); },
            read,
            () => Click(Top<IssueBook>(), "back1"),
            () => Click(menu, "viewissue"),
            () =>
            {
                Assert.Equal(new[] { "201" }, Grid(Top<ViewIssueBooks>(), "id"));
                Assert.Equal(new[] { "Asha" }, Grid(Top<ViewIssueBooks>(), "student"));
            });
        // Messages in order: missing student, success, second issue of 201 refused, unknown id 999
        // refused.
        Assert.Equal(new[] { "Enter the book ID and the student.", "Book issued.", "This book is already issued.", "No book has this ID." }, messages);
        // Single also requires the seed file's issued table to start empty, so the one row is the
        // one issued here.
        DataRow row = LibraryData.Load().Tables["issued"].Rows.Cast<DataRow>().Single();
        Assert.Equal(new object[] { 201, "Electric Machinery", 2, "Asha", DateTime.Today }, row.ItemArray);
    }

    [Fact]
    public void ReIssueMovesTheDateOfAnIssuedBookOnly()
    {
        // The seeded date differs from today, so the change is visible; 502 is not in issued and
        // is refused.
        AddIssued(501, "Thermodynamics", 5, "Ravi", new DateTime(2026, 1, 5));
        issue_book menu = new issue_book(new Form());
        List<string> messages = new List<string>();
        Action read = () => messages.Add(Message());
        Drive(menu,
            () => Click(menu, "reissue"),
            () => { Type(Top<ReIssueBook>(), "textBox1", "502"); Click(Top<ReIssueBook>(), "reissue"); },
            read,
            () => { Type(Top<ReIssueBook>(), "textBox1", "501"); Click(Top<ReIssueBook>(), "reissue"); },
            read);
        Assert.Equal(new[] { "This book is not issued.", "Book re-issued." }, messages);
        Assert.Equal(DateTime.Today, LibraryData.Load().Tables["issued"].Rows[0]["issue_date"]);
    }

    [Fact]
    public void ReturnRemovesTheBookOfItsDepartmentOnly()
    {
        // Two issued books in departments 3 and 1; the ec button must open a list showing only
        // 301.
        AddIssued(301, "Electronic Devices and Circuit Theory", 3, "Meena", DateTime.Today);
        AddIssued(101, "Introduction to Algorithms", 1, "Ravi", DateTime.Today);
        issue_book menu = new issue_book(new Form());
        List<string> messages = new List<string>();
        Action read = () => messages.Add(Message());
        Drive(menu,
            () => Click(menu, "returnbook"),
            () => Click(Top<ReturnBook1>(), "ec"),
            () => { Assert.Equal(new[] { "301" }, Grid(Top<ReturnBook>(), "id")); Type(Top<ReturnBook>(), "textBox1", "101"); Click(Top<ReturnBook>(), "returnbook"); },
            read,
            () => { Type(Top<ReturnBook>(), "textBox1", "301"); Click(Top<ReturnBook>(), "returnbook"); },
            read,
            () => { Assert.Empty(Grid(Top<ReturnBook>(), "id")); Click(Top<ReturnBook>(), "back1"); },
            () => Assert.True(Top<ReturnBook1>().Visible));
        Assert.Equal(new[] { "This book is not issued in this department.", "Book returned." }, messages);
        // 101 is still issued, so the return from department 3 refused it and deleted only 301.
        Assert.Equal(new object[] { 101 }, LibraryData.Load().Tables["issued"].Rows.Cast<DataRow>().Select(r => r["id"]).ToArray());
    }
}
