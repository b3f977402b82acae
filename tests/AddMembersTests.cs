/*
 * Runs end-to-end HTTP tests against the admin pages of a started site. The Site fixture is
 * created once for the test class and blocks until AdminMembers.aspx answers. Each test fetches a
 * page, posts back its hidden __VIEWSTATE and __EVENTVALIDATION with chosen fields and a button
 * name, and checks the redirect and the listed HTML. Names carry a fresh Guid so rows left by
 * earlier runs cannot match.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

/// <summary>
/// Starts the site with the repo's start script on port 8190 and ends its process tree afterwards.
/// </summary>
public class Site : IDisposable
{
    /// <summary>
    /// Four levels up from the test output folder; the upload test resolves src/Upload/TeamMembers
    /// from here.
    /// </summary>
    public static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
    /// <summary>
    /// Redirects are not followed, so tests can assert the 302 and its Location themselves.
    /// </summary>
    public HttpClient Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri("http://127.0.0.1:8190/Admin/") };
    /// <summary>
    /// As a field initializer this starts the server before the constructor body begins polling.
    /// </summary>
    Process server = Process.Start(Path.Combine(Root, "start"), "8190");

    public Site()
    {
        // Polls once a second up to 300 times, about five minutes; connection failures surface
        // from .Result as AggregateException and are ignored while the server starts.
        for (int i = 0; i < 300; i++)
        {
            try
            {
                if (Client.GetAsync("AdminMembers.aspx").Result.IsSuccessStatusCode)
                {
                    return;
                }
            }
            catch (AggregateException)
            {
            }
            Thread.Sleep(1000);
        }
        throw new TimeoutException("the site did not answer");
    }

    public void Dispose()
    {
        // Kill(true) ends the script's child processes too, not just the script.
        server.Kill(true);
    }
}

public class AddMembersTests : IClassFixture<Site>
{
    Site site;

    public AddMembersTests(Site site)
    {
        this.site = site;
    }

    string Get(string url)
    {
        return site.Client.GetStringAsync(url).Result;
    }

    static string Text(HttpResponseMessage response)
    {
        return response.Content.ReadAsStringAsync().Result;
    }

    static string Field(string html, string name)
    {
        // Takes the first value attribute after name="..." within the same tag; with no match the
        // group's Value is empty.
        return Regex.Match(html, "name=\"" + name + "\"[^>]*value=\"([^\"]*)\"").Groups[1].Value;
    }

    // Posts the form of page back as a browser does when button is pressed.
    HttpResponseMessage Press(string url, string page, string button, string[] fields, string file = null)
    {
        MultipartFormDataContent form = new MultipartFormDataContent();
        form.Add(new StringContent(Field(page, "__VIEWSTATE")), "__VIEWSTATE");
        form.Add(new StringContent(Field(page, "__EVENTVALIDATION")), "__EVENTVALIDATION");
        // fields alternates name and value, so { "txtDesc", "Draws" } posts txtDesc=Draws; an odd
        // length throws at the last index.
        for (int i = 0; i < fields.Length; i += 2)
        {
            form.Add(new StringContent(fields[i + 1]), fields[i]);
        }
        if (file != null)
        {
            // Four fixed bytes go under FileUpload1 with the given file name; the upload test
            // later checks the stored copy's length against this count.
            form.Add(new ByteArrayContent(new byte[] { 0xFF, 0xD8, 0xFF, 0xE0 }), "FileUpload1", file);
        }
        // The button's own name-value pair tells WebForms which control raised the postback.
        form.Add(new StringContent(button), button);
        return site.Client.PostAsync(url, form).Result;
    }

    string Add(string name)
    {
        HttpResponseMessage response = Press("AddMembers.aspx?MID=0", Get("AddMembers.aspx?MID=0"), "btnsave",
            new[] { "txtmembername", name, "txtcompdesg", "Designer", "txtDesc", "Draws", "ckact", "on" });
        Assert.Equal(302, (int)response.StatusCode);
        Assert.Equal("/Admin/AdminMembers.aspx", response.Headers.Location.ToString());
        // Reads the new row's id from the list link whose text is exactly this name; the result is
        // empty if no link matches.
        return Regex.Match(Get("AdminMembers.aspx"), "AddMembers.aspx\\?MID=(\\d+)\">" + name + "<").Groups[1].Value;
    }

    [Fact]
    public void AddSavesAListedMember()
    {
        Assert.NotEqual("", Add("Added " + Guid.NewGuid()));
    }

    [Fact]
    public void UploadStoresAGuidNamedPictureAndRefusesText()
    {
        string page = Text(Press("AddMembers.aspx?MID=0", Get("AddMembers.aspx?MID=0"), "btnupload", new string[0], "Photo.JPG"));
        // The stored name must be 32 lowercase hex digits plus .jpg, so Photo.JPG is renamed and
        // its extension lowercased.
        string name = Regex.Match(page, "src=\"../Upload/TeamMembers/([0-9a-f]{32}\\.jpg)\"").Groups[1].Value;
        Assert.True(File.Exists(Path.Combine(Site.Root, "src/Upload/TeamMembers", name)));
        Assert.Equal(4, Get("../Upload/TeamMembers/" + name).Length);

        // Posting from the page returned by the first upload carries its view state, so after
        // refusing the text file the page must still show the earlier picture name.
        string refused = Text(Press("AddMembers.aspx?MID=0", page, "btnupload", new string[0], "notes.txt"));
        Assert.Contains("id=\"lblerror\"", refused);
        Assert.Contains(name, refused);
    }

    [Fact]
    public void EditOpensLockedAndUpdatesTheSameRow()
    {
        string oldName = "Old " + Guid.NewGuid();
        string newName = "New " + Guid.NewGuid();
        string url = "AddMembers.aspx?MID=" + Add(oldName);
        string page = Get(url);
        // An existing member opens with the name box disabled; pressing btnedit must re-enable it.
        Assert.Contains("value=\"" + oldName + "\" name=\"txtmembername\" disabled=\"disabled\"", page);

        page = Text(Press(url, page, "btnedit", new string[0]));
        Assert.Contains("value=\"" + oldName + "\" name=\"txtmembername\" id=", page);

        // Only the name is posted, yet the save must hit the same row: exactly one match of the
        // new name and none of the old.
        Assert.Equal(302, (int)Press(url, page, "btnsave", new[] { "txtmembername", newName }).StatusCode);
        string list = Get("AdminMembers.aspx");
        Assert.Single(Regex.Matches(list, newName));
        Assert.DoesNotContain(oldName, list);
    }

    [Fact]
    public void CancelSavesNothing()
    {
        string name = "Cancelled " + Guid.NewGuid();
        HttpResponseMessage response = Press("AddMembers.aspx?MID=0", Get("AddMembers.aspx?MID=0"), "btncancel", new[] { "txtmembername", name });
        // Cancel redirects like save but must not insert the typed name.
        Assert.Equal("/Admin/AdminMembers.aspx", response.Headers.Location.ToString());
        Assert.DoesNotContain(name, Get("AdminMembers.aspx"));
    }
}
