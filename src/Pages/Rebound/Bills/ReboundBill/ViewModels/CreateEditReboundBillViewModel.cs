/*
 * Form fields shared by the bill create and edit modals. Each Display name is a key resolved
 * through ReboundResource, which ReboundWebModule registers for data-annotation localization.
 * ProjectId and IsUploaded are marked as hidden inputs, so the form carries them without offering
 * them for editing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Rebound.Web.Pages.Rebound.Bills.ReboundBill.ViewModels
{
    public class CreateEditReboundBillViewModel
    {
            [Display(Name = "ReboundBillBillNo")]
            public string BillNo { get; set; }

            [HiddenInput]
            [Display(Name = "ReboundBillProjectId")]
            public Guid ProjectId { get; set; }

            [Display(Name = "ReboundBillProjectName")]
            public string ProjectName { get; set; }

            [Display(Name = "ReboundBillRemark")]
            public string Remark { get; set; }

            [HiddenInput]
            [Display(Name = "ReboundBillIsUploaded")]
            public bool IsUploaded { get; set; }

    }
}
