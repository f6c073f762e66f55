/*
 * Integration tests of the Flex personnel API on the shared server. Personnel records,
 * credentials, group membership and access levels each go through add, read, change and removal.
 * Each test also checks the FlexStore fault code returned for a missing or duplicate item. Every
 * test adds its own people and cards through the fixture's open Key, and card numbers differ
 * between tests because a repeated number is refused as a duplicate. The photo test also bypasses
 * XML-RPC: it posts multipart form data to the configured upload URL and reads the images back
 * over plain HTTP.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using CookComputing.XmlRpc;
using FlexServer;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Silverlight;
using Xunit;

namespace FlexAPI.Tests
{
    [Collection("FlexServer")]
    public class PersonnelTests
    {
        readonly FlexServerFixture _fixture;

        public PersonnelTests(FlexServerFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public async Task Person_AddGetModifySearchDelete()
        {
            var flex = new FlexV1 { Url = _fixture.Url };
            // The time of day is included so the round trip checks that HireDate keeps its hours
            // and minutes, not only the date.
            var hired = new DateTime(2019, 4, 1, 8, 30, 0);
            // AddPersonnelRecord returns the new record's UniqueKey, which is used for every later
            // call.
            var id = await flex.AddPersonnelRecord(_fixture.Key, new DNAPerson { FirstName = "Ada", LastName = "Lovelace", EmployeeNumber = "E-100", HireDate = hired, Company = 3 });

            var person = await flex.PersonnelByID(_fixture.Key, id, true, false);
            Assert.Equal(id, person.UniqueKey);
            Assert.Equal("Lovelace", person.LastName);
            Assert.Equal(hired, person.HireDate);
            Assert.Equal(3, person.Company);

            person.Title = "Countess";
            Assert.True(await flex.ModifyPersonnelRecord(_fixture.Key, person));
            // The lowercase query "lovelace" still finds "Lovelace", and the single hit already
            // carries the modified Title.
            Assert.Equal("Countess", Assert.Single(flex.InstantSearch(_fixture.Key.ToString(), "lovelace", false, false)).Title);

            // A newly added person belongs to no group.
            Assert.Empty(await flex.PersonnelIsMemberOf(_fixture.Key, id));
            Assert.True(await flex.DeletePersonnelRecord(_fixture.Key, id));
            // Once the record is deleted, reading it by id faults with FaultNotFound rather than
            // returning an empty record.
            var fault = await Assert.ThrowsAsync<XmlRpcFaultException>(() => flex.PersonnelByID(_fixture.Key, id, true, false));
            Assert.Equal(FlexStore.FaultNotFound, fault.FaultCode);
        }

        [Fact]
        public async Task Photo_UploadedAsTheClientDoes_IsServedAtTheImageUrl()
        {
            var flex = new FlexV1 { Url = _fixture.Url };
            // Only this person gets a photo; the second person has none and is used for the
            // placeholder and 404 checks.
            var person = new DNAPerson { UniqueKey = await flex.AddPersonnelRecord(_fixture.Key, new DNAPerson { FirstName = "Grace", LastName = "Hopper" }) };
            var withoutPhoto = new DNAPerson { UniqueKey = await flex.AddPersonnelRecord(_fixture.Key, new DNAPerson { FirstName = "Linus", LastName = "Pauling" }) };
            // A 40x30 JPEG of one solid colour is built in memory, and the downloaded bytes are
            // later compared to it exactly.
            byte[] photo;
            using (var bitmap = new Bitmap(40, 30))
            using (var jpeg = new MemoryStream())
            {
                using (var graphics = Graphics.FromImage(bitmap))
                    graphics.Clear(Color.SteelBlue);
                bitmap.Save(jpeg, ImageFormat.Jpeg);
                photo = jpeg.ToArray();
            }

            // the answer's status, a WebException's for the refusals
            HttpStatusCode Status(Action<WebClient> request)
            {
                // Each request gets its own WebClient, so a header set for one call does not carry
                // over to the next.
                using (var client = new WebClient())
                {
                    try
                    {
                        request(client);
                        return HttpStatusCode.OK;
                    }
                    catch (WebException ex)
                    {
                        // Non-success answers surface as WebException, and the HTTP status is read
                        // from its response.
                        return ((HttpWebResponse)ex.Response).StatusCode;
                    }
                }
            }
            // as PersonnelModel.SavePhoto writes it
            HttpStatusCode Upload(string apiKey)
            {
                // The boundary is a run of dashes followed by the current ticks in hex, so it
                // changes from call to call.
                var boundary = "---------------------------" + DateTime.Now.Ticks.ToString("x");
                var body = new MemoryStream();
                // The ApiKey and UserID text fields are written first, then the image part, each
                // delimited by the same boundary.
                new Dictionary<string, string> { { "ApiKey", apiKey }, { "UserID", person.UniqueKey.ToString() } }.WriteMultipartFormData(body, boundary);
                body.WriteMultipartFormData(boundary, "image", "photo.jpeg", "image/jpeg", new MemoryStream(photo));
                // The body ends with the closing delimiter, which is the boundary followed by two
                // dashes.
                var end = Encoding.UTF8.GetBytes("--" + boundary + "--");
                body.Write(end, 0, end.Length);
                return Status(client =>
                {
                    // The Content-Type header must carry the same boundary string so the server
                    // can split the parts.
                    client.Headers[HttpRequestHeader.ContentType] = "multipart/form-data; boundary=" + boundary;
                    client.UploadData(_fixture.Config.UploadImageURL, "POST", body.ToArray());
                });
            }

            // An unknown key is refused with 401; only the second upload, made with the open key,
            // stores the photo.
            Assert.Equal(HttpStatusCode.Unauthorized, Upload("unknown"));
            Assert.Equal(HttpStatusCode.OK, Upload(_fixture.Key.ToString()));
            using (var client = new WebClient())
            {
                // The served bytes are identical to the uploaded JPEG, and the reply is labelled
                // image/jpeg.
                Assert.Equal(photo, client.DownloadData(person.ImageUrl(_fixture.Key, false)));
                Assert.Equal("image/jpeg", client.ResponseHeaders[HttpResponseHeader.ContentType]);
                // The placeholder is requested by flipping the PhotoNotAvailable flag in the URL
                // for the person without a photo; the reply only has to decode as a bitmap.
                var placeholder = client.DownloadData(withoutPhoto.ImageUrl(_fixture.Key, false).ToString().Replace("PhotoNotAvailable=False", "PhotoNotAvailable=True"));
                using (var image = new Bitmap(new MemoryStream(placeholder)))
                    Assert.True(image.Width > 0);
            }
            // A key never opened with Validate is refused with 401 for downloads as well.
            Assert.Equal(HttpStatusCode.Unauthorized, Status(client => client.DownloadData(person.ImageUrl(new APIKey { Operator = FlexServerFixture.Operator }, false))));
            // Without the placeholder flag, asking for a person who has no photo gives 404.
            Assert.Equal(HttpStatusCode.NotFound, Status(client => client.DownloadData(withoutPhoto.ImageUrl(_fixture.Key, false))));
        }

        [Fact]
        public async Task Credential_AddGetModifyDelete_AndADuplicateCardIsAFault()
        {
            var flex = new FlexV1 { Url = _fixture.Url };
            var userId = await flex.AddPersonnelRecord(_fixture.Key, new DNAPerson { FirstName = "Alan", LastName = "Turing" });
            var expires = new DateTime(2030, 12, 31);
            var id = await flex.AddCredential(_fixture.Key, new DNACredential { UserID = userId, CardNumber = "1000001", CardType = 2, Expiration = expires }, false);

            // Single asserts that the new person has exactly this one credential.
            var credential = Assert.Single(await flex.CredentialsByUserID(_fixture.Key, userId));
            Assert.Equal(id, credential.UniqueKey);
            Assert.Equal("1000001", credential.CardNumber);
            Assert.Equal(expires, credential.Expiration);
            Assert.True(await flex.DoesCardNumberExist(_fixture.Key, "1000001"));

            credential.CardType = 5;
            Assert.True(await flex.ModifyCredential(_fixture.Key, credential));
            // The change is read back through the synchronous string-key overload to show that it
            // was stored.
            Assert.Equal(5, flex.CredentialByID(_fixture.Key.ToString(), id).CardType);

            // A second card with the same number faults with FaultDuplicate, even when it belongs
            // to the same person.
            var fault = await Assert.ThrowsAsync<XmlRpcFaultException>(() => flex.AddCredential(_fixture.Key, new DNACredential { UserID = userId, CardNumber = "1000001" }, false));
            Assert.Equal(FlexStore.FaultDuplicate, fault.FaultCode);

            Assert.True(await flex.DeleteCredential(_fixture.Key, id));
            Assert.Empty(await flex.CredentialsByUserID(_fixture.Key, userId));
        }

        [Fact]
        public async Task PersonnelGroup_AMemberIsListedCountedAndRemoved_AndAnUnknownGroupIsAFault()
        {
            var flex = new FlexV1 { Url = _fixture.Url };
            var userId = await flex.AddPersonnelRecord(_fixture.Key, new DNAPerson { FirstName = "Grace", LastName = "Hopper" });
            // A credential is added first so the group's access level can be seen arriving on it
            // once the person joins.
            var credentialId = await flex.AddCredential(_fixture.Key, new DNACredential { UserID = userId, CardNumber = "2000001" }, false);
            // Visitors is a seeded group; its MemberCount, read before the add, is the baseline
            // for the count check.
            var visitors = (await flex.RetrievePersonnelGroups(_fixture.Key)).Single(g => g.Name == "Visitors");

            Assert.True(await flex.AddPersonnelToPersonnelGroup(_fixture.Key, userId, visitors.UniqueKey, true));
            Assert.Equal(new[] { visitors.UniqueKey }, await flex.PersonnelIsMemberOf(_fixture.Key, userId));
            // The count is compared to the baseline plus one rather than to a fixed number, since
            // the group may already hold other members.
            Assert.Equal(visitors.MemberCount + 1, await flex.PersonnelGroupMemberCount(_fixture.Key, visitors.UniqueKey));
            // Within the first page of up to 100 members, exactly one entry must belong to this
            // user.
            var member = Assert.Single(flex.RetrievePersonnelByGroup(_fixture.Key.ToString(), visitors.UniqueKey, 0, 100), m => m.UserID == userId);
            // Names are listed as last name, a comma and a space, then first name.
            Assert.Equal("Hopper, Grace", member.Name);
            Assert.Equal(1, member.CardCount);
            // the group's access level came with the membership
            Assert.Equal(visitors.AccessLevels.Single().ID, Assert.Single(await flex.AccessLevelsAssignedToCredential(_fixture.Key, credentialId)).AccessLevelID);

            Assert.True(await flex.RemovePersonnelFromPersonnelGroup(_fixture.Key, userId, visitors.UniqueKey));
            Assert.Empty(await flex.PersonnelIsMemberOf(_fixture.Key, userId));
            Assert.DoesNotContain(flex.RetrievePersonnelByGroup(_fixture.Key.ToString(), visitors.UniqueKey, 0, 100), m => m.UserID == userId);
            // Group id -5 does not exist, so the add faults with FaultNotFound.
            var fault = await Assert.ThrowsAsync<XmlRpcFaultException>(() => flex.AddPersonnelToPersonnelGroup(_fixture.Key, userId, -5, false));
            Assert.Equal(FlexStore.FaultNotFound, fault.FaultCode);
        }

        [Fact]
        public async Task AccessLevels_AppliedToACredential_ReachTheirDoors_UntilAllAreRemoved()
        {
            var flex = new FlexV1 { Url = _fixture.Url };
            var userId = await flex.AddPersonnelRecord(_fixture.Key, new DNAPerson { FirstName = "Edsger", LastName = "Dijkstra" });
            var credentialId = await flex.AddCredential(_fixture.Key, new DNACredential { UserID = userId, CardNumber = "3000001" }, false);
            // The level is picked out of the seeded ones by its description.
            var level = new FlexV1_Hardware { Url = _fixture.Url }.FindAccessLevels(_fixture.Key.ToString(), 1, 1).Single(l => l.Description == "Front Door only");
            var report = new FlexV1_InfoReady { Url = _fixture.Url };

            Assert.True(await flex.ApplyAccessLevelsToCredential(_fixture.Key, credentialId, new[] { level }));
            Assert.Equal(level.ID, Assert.Single(await flex.AccessLevelsAssignedToCredential(_fixture.Key, credentialId)).AccessLevelID);
            // This level grants exactly one door, and the report gives that door together with its
            // time schedule.
            var door = Assert.Single(await report.HasAccessToByCredential(_fixture.Key, 0, 10, userId, credentialId));
            Assert.Equal("Front Door", door.Description);
            Assert.Equal("Business Hours", door.TSDescription);
            // The Site, Controller and Door numbers from that report are used to ask who has
            // access, and the new credential must be among them.
            Assert.Contains(await report.WhoHasAccessToDoor(_fixture.Key, 0, 100, door.Site, door.Controller, door.Door), w => w.CredentialId == credentialId && w.LastName == "Dijkstra");
            // Door 2 on the same controller lies outside the level, so the credential appears
            // among those without access.
            Assert.Contains(await report.WhoDoesNotHaveAccessToDoor(_fixture.Key, 0, 100, door.Site, door.Controller, 2), w => w.CredentialId == credentialId);
            // Access level id -1 is unknown, so applying it faults with FaultNotFound.
            var fault = await Assert.ThrowsAsync<XmlRpcFaultException>(() => flex.ApplyAccessLevelsToCredential(_fixture.Key, credentialId, new[] { new DNAAccessLevel { ID = -1 } }));
            Assert.Equal(FlexStore.FaultNotFound, fault.FaultCode);

            Assert.True(flex.RemoveAllAccessLevelsFromCredential(_fixture.Key.ToString(), credentialId));
            Assert.Empty(await flex.AccessLevelsAssignedToCredential(_fixture.Key, credentialId));
            // Once all levels are removed, the door report for the credential is empty as well.
            Assert.Empty(await report.HasAccessToByCredential(_fixture.Key, 0, 10, userId, credentialId));
        }
    }
}
