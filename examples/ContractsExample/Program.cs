/*
 * Exercises the contract types end to end and prints each result to the console. A stored
 * reference set and a run context are combined through the Resolve methods into a resolved action
 * item, which keeps the stored set in RawRefs. An item reference and a synopsis are cloned, and
 * the copies are changed to show they are independent. The resolved item is written to indented
 * XML and read back. Finally, a customer relationship file is parsed as JSON and its contract
 * lists are summarized, with missing lists printing as zero and skipping the per-contract loop.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using Newtonsoft.Json;
using Sellaza.Epayment.Ftx.DataContracts.DataContracts;
using Sellaza.Epayment.Ftx.InternalContracts.DataContracts;
using CustomerRelationship = Sellaza.Epayment.Ftx.DataContracts.DataContracts.CustomerFinancialRelationship.Rootobject;
using TAContractlist = Sellaza.Epayment.Ftx.DataContracts.DataContracts.CustomerFinancialRelationship.TAContractlist;

namespace ContractsExample
{
    /// <summary>
    /// Uses both contract libraries as a caller would: builds an action item with its stored
    /// contract references, resolves the run-time overrides, clones, writes the item through
    /// DataContractSerializer and reads a customer relationship JSON.
    /// Usage: ContractsExample.exe [relationship.json]
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var rawRefs = new TaActionItemRawRefsDTO { ContractId = Guid.NewGuid(), CntrctPlcHolderCode = "EBICS-MAIN", TaCntrctPlcHolderCode = "TA-MAIN" };
            // The run context sets TaContractId and a blank placeholder code. As
            // RunContext_SetOverrideWins_BlankCodeOverrideDoesNot checks, the TA contract id is
            // replaced, the whitespace code leaves "EBICS-MAIN" in place, and the unset ContractId
            // keeps the stored contract id.
            var runContext = new TaItemRunContextDTO
            {
                CoverItemName = "Nightly upload",
                CoverItemId = Guid.NewGuid(),
                TaContractId = Guid.NewGuid(),
                CntrctPlcHolderCode = " "
            };
            // RawRefs keeps the stored references beside the resolved ones, so the item still
            // records what was stored after an override has replaced a value.
            var item = new TaActionItemResolvedDTO
            {
                Id = Guid.NewGuid(),
                Name = "Upload pain.001",
                ActionType = "BTU",
                ContractId = runContext.ResolveContractId(rawRefs.ContractId),
                CntrctPlcHolderCode = runContext.ResolveCntrctPlcHolderCode(rawRefs.CntrctPlcHolderCode),
                TaContractId = runContext.ResolveTaContractId(rawRefs.TaContractId),
                TaCntrctPlcHolderCode = runContext.ResolveTaCntrctPlcHolderCode(rawRefs.TaCntrctPlcHolderCode),
                CreatedAt = DateTime.Now,
                ModifiedAt = DateTime.Now,
                RawRefs = rawRefs
            };
            Console.WriteLine("Resolved: contract {0} ({1}), TA contract {2} ({3}); stored refs: standard {4}, TA {5}",
                item.ContractId, item.CntrctPlcHolderCode, item.TaContractId, item.TaCntrctPlcHolderCode, rawRefs.HasStandardRef, rawRefs.HasTaRef);

            var itemRef = new TaItemRefDTO { Id = Guid.NewGuid(), Name = "Step 1", Description = "First step", ParentId = runContext.CoverItemId, ItemId = item.Id, CreatedAt = DateTime.Now, Sequence = 1 };
            // Clone returns a separate instance, so setting the copy's sequence to 2 leaves the
            // original at 1, as the printed line shows.
            TaItemRefDTO itemRefCopy = itemRef.Clone();
            itemRefCopy.Sequence = 2;
            Console.WriteLine("Item ref {0}: sequence {1}, copy sequence {2}", itemRef.Name, itemRef.Sequence, itemRefCopy.Sequence);

            var synopsis = new MbsSynopsisParameterDTO
            {
                CompanyName = "Muster AG",
                SignatureInfos = new[] { new MbsSynopsisSignatureInfoDTO { Id = "1", DisposerName = "Anna Muster", DisposerNumber = "4711" } }
            };
            // The clone copies the signature array and its entries, so renaming the copy's signer
            // leaves the original name unchanged; a shared array would print the new name twice.
            MbsSynopsisParameterDTO synopsisCopy = synopsis.Clone();
            synopsisCopy.SignatureInfos.First().DisposerName = "Beat Beispiel";
            Console.WriteLine("Synopsis signer {0}, copy signer {1}", synopsis.SignatureInfos.First().DisposerName, synopsisCopy.SignatureInfos.First().DisposerName);

            var serializer = new DataContractSerializer(typeof(TaActionItemResolvedDTO));
            var xml = new StringBuilder();
            // The writer must be disposed before the StringBuilder is read, because disposal
            // flushes the last buffered output; printing inside the using block could show
            // incomplete XML.
            using (XmlWriter writer = XmlWriter.Create(xml, new XmlWriterSettings { Indent = true }))
                serializer.WriteObject(writer, item);
            Console.WriteLine(xml);
            using (XmlReader reader = XmlReader.Create(new StringReader(xml.ToString())))
            {
                // Reading back with a serializer for the same type restores the nested RawRefs, so
                // its ContractId matches the stored one.
                var readBack = (TaActionItemResolvedDTO)serializer.ReadObject(reader);
                Console.WriteLine("Read back: {0} {1}, raw contract {2}", readBack.Name, readBack.Id, readBack.RawRefs.ContractId);
            }

            // Without an argument, the file is taken from the program's base directory, not from
            // the working directory.
            string jsonFile = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CustomerFinancialRelationship.json");
            CustomerRelationship relationship = JsonConvert.DeserializeObject<CustomerRelationship>(File.ReadAllText(jsonFile));
            // The null-conditional lengths turn a list that is absent from the JSON into a count
            // of 0 instead of an exception.
            Console.WriteLine("Customer relationship {0} with {1} ({2}): {3} accounts, {4} contracts, {5} TA contracts",
                relationship.Name, relationship.Bank.Name, relationship.Bank.BIC,
                relationship.Bank.AccountList?.Length ?? 0, relationship.Bank.ContractList?.Length ?? 0, relationship.Bank.TAContractList?.Length ?? 0);
            // Enumerable.Empty replaces a missing TA-ContractList, so the loop simply prints no
            // contracts.
            foreach (var contract in relationship.Bank.TAContractList ?? Enumerable.Empty<TAContractlist>())
                Console.WriteLine("  TA contract {0}: host {1}, partner {2}, user {3}, EBICS {4}", contract.Name, contract.HostId, contract.PartnerId, contract.UserId, contract.EBICS_Version);
        }
    }
}
