/*
 * Checks the contract behaviour that callers rely on: DataContractSerializer round trips and
 * required members, and PropertyChanged raised only on a real change and only after the new value
 * is stored. It also covers the run context's override rules, the depth of Clone and CopyTo, the
 * JSON key of the TA contract list, and the XmlSerializer shape of the CMS certificate list. Write
 * and Read each build a fresh serializer for the static type T, so a test writes and reads the
 * same contract type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Sellaza.Epayment.Ftx.DataContracts.DataContracts;
using Sellaza.Epayment.Ftx.DataContracts.DataContracts.FtxParam;
using Sellaza.Epayment.Ftx.InternalContracts.DataContracts;
using Xunit;
using CustomerRelationship = Sellaza.Epayment.Ftx.DataContracts.DataContracts.CustomerFinancialRelationship.Rootobject;

namespace NorviVo.Tests
{
    public class ContractsTests
    {
        /// <summary>
        /// Disposing the writer before calling ToString flushes it, so the returned string is the
        /// complete document.
        /// </summary>
        private static string Write<T>(T contract)
        {
            var xml = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(xml))
                new DataContractSerializer(typeof(T)).WriteObject(writer, contract);
            return xml.ToString();
        }

        /// <summary>
        /// Reading throws SerializationException when the XML lacks a member that the contract
        /// requires, which MessageMissingRequiredMember_FailsToRead relies on.
        /// </summary>
        private static T Read<T>(string xml)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
                return (T)new DataContractSerializer(typeof(T)).ReadObject(reader);
        }

        [Fact]
        public void ResolvedActionItem_RoundTripsWithItsStoredRefs()
        {
            var rawRefs = new TaActionItemRawRefsDTO { ContractId = Guid.NewGuid(), CntrctPlcHolderCode = "EBICS-MAIN" };
            // The run context overrides ContractId but not the placeholder code, so the resolved
            // item gets the run context's id together with the stored "EBICS-MAIN".
            var runContext = new TaItemRunContextDTO { CoverItemName = "Nightly", CoverItemId = Guid.NewGuid(), ContractId = Guid.NewGuid() };
            var item = new TaActionItemResolvedDTO
            {
                Id = Guid.NewGuid(),
                Name = "Upload",
                ContractId = runContext.ResolveContractId(rawRefs.ContractId),
                CntrctPlcHolderCode = runContext.ResolveCntrctPlcHolderCode(rawRefs.CntrctPlcHolderCode),
                RawRefs = rawRefs
            };

            var readBack = Read<TaActionItemResolvedDTO>(Write(item));

            Assert.Equal(item.Id, readBack.Id);
            Assert.Equal(runContext.ContractId, readBack.ContractId);
            Assert.Equal("EBICS-MAIN", readBack.CntrctPlcHolderCode);
            Assert.Equal(rawRefs.ContractId, readBack.RawRefs.ContractId);
            // These flags are checked after the round trip: with only the standard contract and
            // code stored, the standard reference counts as present and the TA reference as
            // absent.
            Assert.True(readBack.RawRefs.HasStandardRef);
            Assert.False(readBack.RawRefs.HasTaRef);
        }

        [Fact]
        public void MessageMissingRequiredMember_FailsToRead()
        {
            string xml = Write(new TaItemRunContextDTO { CoverItemName = "Nightly", CoverItemId = Guid.NewGuid() });
            // The pattern removes the CoverItemId element and its text and leaves the rest
            // untouched. Reading the intact XML first shows that the failure comes only from the
            // missing element, so CoverItemId is a required member.
            string withoutCoverItemId = System.Text.RegularExpressions.Regex.Replace(xml, "<CoverItemId>[^<]*</CoverItemId>", string.Empty);

            Assert.Equal("Nightly", Read<TaItemRunContextDTO>(xml).CoverItemName);
            Assert.Throws<SerializationException>(() => Read<TaItemRunContextDTO>(withoutCoverItemId));
            // The same rule holds for Name in TaItemRefDTO: without that element the item
            // reference cannot be read.
            string itemRefWithoutName = System.Text.RegularExpressions.Regex.Replace(Write(new TaItemRefDTO { Name = "Step" }), "<Name>[^<]*</Name>", string.Empty);
            Assert.Throws<SerializationException>(() => Read<TaItemRefDTO>(itemRefWithoutName));
        }

        [Fact]
        public void Property_RaisesPropertyChangedOnlyWhenItsValueChanges()
        {
            // Bic is set in the initializer before the handler is attached, so this first
            // assignment is not recorded.
            var host = new EbicsSessionBaseHost { Bic = "ZKBKCHZZ80A" };
            var changed = new List<string>();
            host.PropertyChanged += (sender, e) => changed.Add(e.PropertyName + "=" + host.Bic);

            // Assigning the current value raises nothing, so the one recorded entry comes from the
            // change; the handler already sees the new BIC, which means the value is stored before
            // the event fires.
            host.Bic = "ZKBKCHZZ80A";
            host.Bic = "UBSWCHZH80A";

            Assert.Equal(new[] { "Bic=UBSWCHZH80A" }, changed);
        }

        [Fact]
        public void RefSetters_ListenerReadsTheNewValue()
        {
            var dataRef = new TaDataRefDTO { Job = "DIR" };
            var fileEntry = new TaFileDirectoryDTO { Name = "old.log" };
            var seen = new List<string>();
            dataRef.PropertyChanged += (sender, e) => seen.Add(e.PropertyName + "=" + dataRef.Job);
            fileEntry.PropertyChanged += (sender, e) => seen.Add(e.PropertyName + "=" + fileEntry.Name);

            // Both listeners read the property inside the handler, so the expected list shows that
            // Job and Name are updated before PropertyChanged is raised.
            dataRef.Job = "DWNLD";
            fileEntry.Name = "server.log";

            Assert.Equal(new[] { "Job=DWNLD", "Name=server.log" }, seen);
        }

        [Fact]
        public void Synopsis_RoundTripsThroughTheSerializer()
        {
            var synopsis = new MbsSynopsisParameterDTO { CompanyName = "Muster AG", Person = "Anna", SignatureInfos = new[] { new MbsSynopsisSignatureInfoDTO { Id = "1" } } };

            MbsSynopsisParameterDTO readBack = Read<MbsSynopsisParameterDTO>(Write(synopsis));

            // SignatureInfos?.Single() yields null for a missing array, so a lost signature list
            // fails the equality check instead of throwing.
            Assert.Equal(new[] { "Muster AG", "Anna", "1" }, new[] { readBack.CompanyName, readBack.Person, readBack.SignatureInfos?.Single().Id });
        }

        [Fact]
        public void RunContext_SetOverrideWins_BlankCodeOverrideDoesNot()
        {
            Guid stored = Guid.NewGuid(), overridden = Guid.NewGuid();
            // The unset ContractId and the whitespace-only code leave the stored values, while the
            // set TaContractId and the non-blank TA code replace them.
            var runContext = new TaItemRunContextDTO { TaContractId = overridden, CntrctPlcHolderCode = "  ", TaCntrctPlcHolderCode = "TA-RUN" };

            Assert.Equal(stored, runContext.ResolveContractId(stored));
            Assert.Equal(overridden, runContext.ResolveTaContractId(stored));
            Assert.Equal("STORED", runContext.ResolveCntrctPlcHolderCode("STORED"));
            Assert.Equal("TA-RUN", runContext.ResolveTaCntrctPlcHolderCode("STORED"));
        }

        [Fact]
        public void ItemRef_CloneCopiesEveryMemberIntoANewInstance()
        {
            var itemRef = new TaItemRefDTO { Id = Guid.NewGuid(), Name = "Step", Description = "First", ParentId = Guid.NewGuid(), ItemId = Guid.NewGuid(), CreatedAt = new DateTime(2026, 12, 1), Sequence = 3 };

            TaItemRefDTO clone = itemRef.Clone();
            // Setting the clone's nullable Sequence to null while the original still holds 3 shows
            // that the clone has its own storage.
            clone.Sequence = null;

            Assert.NotSame(itemRef, clone);
            Assert.Equal(new object[] { itemRef.Id, "Step", "First", itemRef.ParentId, itemRef.ItemId, new DateTime(2026, 12, 1), null },
                new object[] { clone.Id, clone.Name, clone.Description, clone.ParentId, clone.ItemId, clone.CreatedAt, clone.Sequence });
            Assert.Equal(3, itemRef.Sequence);
        }

        [Fact]
        public void SynopsisClone_CopiesSignaturesDeeply_AndCopyToNullIsIgnored()
        {
            var synopsis = new MbsSynopsisParameterDTO { CompanyName = "Muster AG", SignatureInfos = new[] { new MbsSynopsisSignatureInfoDTO { Id = "1", DisposerName = "Anna" } } };

            MbsSynopsisParameterDTO clone = synopsis.Clone();
            clone.SignatureInfos.Single().DisposerName = "Beat";
            // CopyTo with a null target must return without throwing; reaching the following lines
            // is the only check of that.
            synopsis.CopyTo(null);

            Assert.Equal("Muster AG", clone.CompanyName);
            // NotSame on the arrays, together with the original's unchanged signer name, shows
            // that both the array and its entries are copied rather than shared.
            Assert.NotSame(synopsis.SignatureInfos, clone.SignatureInfos);
            Assert.Equal("Anna", synopsis.SignatureInfos.Single().DisposerName);
        }

        [Fact]
        public void CustomerRelationship_MapsTheTaContractListKey()
        {
            // The key "TA-ContractList", which contains a hyphen, still fills TAContractList,
            // while "ContractList" maps by its plain name.
            var relationship = JsonConvert.DeserializeObject<CustomerRelationship>(
                "{ \"Name\": \"Muster AG\", \"Bank\": { \"BIC\": \"ZKBKCHZZ80A\", \"ContractList\": [ { \"HostId\": \"PROD\" } ], \"TA-ContractList\": [ { \"HostId\": \"TESTHOST\", \"IsTestAutomation\": true } ] } }");

            Assert.Equal("PROD", relationship.Bank.ContractList.Single().HostId);
            Assert.Equal("TESTHOST", relationship.Bank.TAContractList.Single().HostId);
            Assert.True(relationship.Bank.TAContractList.Single().IsTestAutomation);
        }

        [Fact]
        public void AutomationSendCms_WritesCertificatesAsCertificateIdItems()
        {
            var xml = new StringWriter();
            // XmlSerializer writes to a TextWriter with indentation, which is why line breaks and
            // spaces are stripped before the nested elements are compared.
            new XmlSerializer(typeof(docAutomationSendCMS)).Serialize(xml, new docAutomationSendCMS { UseCMS = true, Certificates = new[] { "CERT-1", "CERT-2" } });

            Assert.Contains("<UseCMS>true</UseCMS>", xml.ToString());
            // Each array entry is written as a CertificateId element inside Certificates;
            // stripping spaces also touches values, which does no harm here because the ids
            // contain none.
            Assert.Contains("<Certificates><CertificateId>CERT-1</CertificateId><CertificateId>CERT-2</CertificateId></Certificates>", xml.ToString().Replace("\n", "").Replace("\r", "").Replace(" ", ""));
        }
    }
}
