using System;
using System.Threading.Tasks;
using CookComputing.XmlRpc;
using FlexServer;
using PrilaRio.dnaFusion.Flex.V1;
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
            var hired = new DateTime(2019, 4, 1, 8, 30, 0);
            var id = await flex.AddPersonnelRecord(_fixture.Key, new DNAPerson { FirstName = "Ada", LastName = "Lovelace", EmployeeNumber = "E-100", HireDate = hired, Company = 3 });

            var person = await flex.PersonnelByID(_fixture.Key, id, true, false);
            Assert.Equal(id, person.UniqueKey);
            Assert.Equal("Lovelace", person.LastName);
            Assert.Equal(hired, person.HireDate);
            Assert.Equal(3, person.Company);

            person.Title = "Countess";
            Assert.True(await flex.ModifyPersonnelRecord(_fixture.Key, person));
            Assert.Equal("Countess", Assert.Single(flex.InstantSearch(_fixture.Key.ToString(), "lovelace", false, false)).Title);

            Assert.Empty(await flex.PersonnelIsMemberOf(_fixture.Key, id));
            Assert.True(await flex.DeletePersonnelRecord(_fixture.Key, id));
            var fault = await Assert.ThrowsAsync<XmlRpcFaultException>(() => flex.PersonnelByID(_fixture.Key, id, true, false));
            Assert.Equal(FlexStore.FaultNotFound, fault.FaultCode);
        }

        [Fact]
        public async Task Credential_AddGetModifyDelete_AndADuplicateCardIsAFault()
        {
            var flex = new FlexV1 { Url = _fixture.Url };
            var userId = await flex.AddPersonnelRecord(_fixture.Key, new DNAPerson { FirstName = "Alan", LastName = "Turing" });
            var expires = new DateTime(2030, 12, 31);
            var id = await flex.AddCredential(_fixture.Key, new DNACredential { UserID = userId, CardNumber = "1000001", CardType = 2, Expiration = expires }, false);

            var credential = Assert.Single(await flex.CredentialsByUserID(_fixture.Key, userId));
            Assert.Equal(id, credential.UniqueKey);
            Assert.Equal("1000001", credential.CardNumber);
            Assert.Equal(expires, credential.Expiration);
            Assert.True(await flex.DoesCardNumberExist(_fixture.Key, "1000001"));

            credential.CardType = 5;
            Assert.True(await flex.ModifyCredential(_fixture.Key, credential));
            Assert.Equal(5, flex.CredentialByID(_fixture.Key.ToString(), id).CardType);

            var fault = await Assert.ThrowsAsync<XmlRpcFaultException>(() => flex.AddCredential(_fixture.Key, new DNACredential { UserID = userId, CardNumber = "1000001" }, false));
            Assert.Equal(FlexStore.FaultDuplicate, fault.FaultCode);

            Assert.True(await flex.DeleteCredential(_fixture.Key, id));
            Assert.Empty(await flex.CredentialsByUserID(_fixture.Key, userId));
        }
    }
}
