/*
 * Plain property bags, one per table; every type inherits ID, so every table read through ObjectDT
 * needs an [ID] column, and ObjectDT.Update matches rows on it.
 */
using System;

namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    //the property names are the column names of their tables
    public class ObjectDTO
    {
        /// <summary>
        /// Guid.Empty marks a DTO not yet saved: TableBusinessObject.Save gives it a new Guid.
        /// </summary>
        public Guid ID { get; set; }
    }

    public class AppUserDTO : ObjectDTO
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public DateTime ValidFromDate { get; set; }
        public DateTime ValidToDate { get; set; }
        public short Status { get; set; }
        public short Kind { get; set; }
        /// <summary>
        /// Not nullable: AppUser stores a null employee cell as Guid.Empty.
        /// </summary>
        public Guid EmployeeID { get; set; }
    }

    public class ContractSectionDTO : ObjectDTO
    {
        public Guid ContractID { get; set; }
        /// <summary>
        /// Nullable properties come back null for NULL cells and are sent as typed NULLs.
        /// </summary>
        public Guid? ContractTypeID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public double? Discount { get; set; }
        public double? PriorityDiscount { get; set; }
        public double? BonusDiscount { get; set; }
        public string Description { get; set; }
    }

    public class QuotaDTO : ObjectDTO
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public Guid? CustomerID { get; set; }
        public Guid? BlockID { get; set; }
        public string Description { get; set; }
    }

    public class TapeDTO : ObjectDTO
    {
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Non-nullable, so a NULL Duration or Status reads as 0 through ObjectDT.
        /// </summary>
        public int Duration { get; set; }
        public string Campaign { get; set; }
        public int Status { get; set; }
        public Guid? ProductID { get; set; }
        /// <summary>
        /// Spelt as the column, which BookSchedulerDT also joins on.
        /// </summary>
        public Guid? AddTypeID { get; set; }
        public Guid? CustomerID { get; set; }
        public Guid? UserID { get; set; }
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }
        public DateTime? ModifiedTime { get; set; }
    }

    public class ProductDTO : ObjectDTO
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public Guid? ProductCategoryID { get; set; }
    }
}
