using System;
using System.Web.Services.Protocols;
using NUnit.Framework;
using Obrefen.ScanTemplateManagementClient.XrxTemplateManagementService;
using DraveLio.Template;
using StandIn = Tests.DraveLio.StandIn;

namespace Tests.Obrefen
{
    [TestFixture]
    public class ScanTemplateTests
    {
        [Test]
        public void PutsListsGetsReplacesAndDeletesATemplate()
        {
            XrxTemplateManagementService svc = new XrxTemplateManagementService();
            svc.Url = StandIn.Url + "/webservices/office/template_management/1/";
            int sum = svc.PutTemplate(new PutTemplateRequest { templateName = "e13", templateContent = "format=PDF" }).TemplateChecksum;
            Assert.IsTrue(Array.Exists(svc.ListTemplates(new ListTemplatesRequest()), t => t.templateName == "e13" && t.templateChecksum == sum));
            Assert.AreEqual("format=PDF", svc.GetTemplate(new GetTemplateRequest { templateName = "e13" }).templateContent);
            int newSum = svc.ReplaceTemplate(new ReplaceTemplateRequest { templateName = "e13", templateContent = "format=TIFF", priorChecksum = sum }).TemplateChecksum;
            Assert.AreEqual("format=TIFF", svc.GetTemplate(new GetTemplateRequest { templateName = "e13" }).templateContent);
            Assert.Throws<SoapException>(() => svc.DeleteTemplate(new DeleteTemplateRequest { templateName = "e13", priorChecksum = sum }));
            svc.DeleteTemplate(new DeleteTemplateRequest { templateName = "e13", priorChecksum = newSum });
            Assert.IsFalse(Array.Exists(svc.ListTemplates(new ListTemplatesRequest()), t => t.templateName == "e13"));
        }
    }
}
