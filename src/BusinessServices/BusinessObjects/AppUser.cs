/*
 * Reads and writes one application user through AppUserDT as positional string arrays:
 * GetUserByUserName turns the first matching row into an AppUserDTO, and Update writes an
 * instance's DTO back by ID in the same column order.
 */
using System;
using System.Globalization;
using BusinessObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;

namespace TVAMS.BusinessServices.BusinessObjects
{
    public class AppUser : BusinessObject
    {
        private AppUserDTO _dto;

        public AppUser(AppUserDTO dto)
        {
            _dto = dto;
        }

        //the user of that name, or null
        public static ObjectDTO GetUserByUserName(string userName)
        {
            string[][] table;
            // A failed lookup and an unknown name both give null.
            if (!AppUserDT.GetAppUsersByCol(AppUserColumns.UserName, userName, out table) || table.Length == 0)
                return null;
            string[] row = table[0];
            AppUserDTO dto = new AppUserDTO();
            dto.ID = new Guid(row[0]);
            dto.UserName = row[1];
            dto.Password = row[2];
            // Dates are parsed with the current culture, the same one Update writes them with, so
            // the round trip keeps one format.
            dto.ValidFromDate = DateTime.Parse(row[3], CultureInfo.CurrentCulture);
            dto.ValidToDate = DateTime.Parse(row[4], CultureInfo.CurrentCulture);
            dto.Status = short.Parse(row[5]);
            dto.Kind = short.Parse(row[6]);
            // A null cell becomes Guid.Empty instead of reaching the Guid constructor.
            dto.EmployeeID = row[7] == null ? Guid.Empty : new Guid(row[7]);
            return dto;
        }

        //writes the user back as it holds it (its password already hashed)
        public bool Update()
        {
            // The array order must match the row order read above: ID, UserName, Password, both
            // dates, Status, Kind, EmployeeID.
            return AppUserDT.UpdateByID(_dto.ID.ToString(), new string[] {
                _dto.ID.ToString(), _dto.UserName, _dto.Password,
                _dto.ValidFromDate.ToString(CultureInfo.CurrentCulture), _dto.ValidToDate.ToString(CultureInfo.CurrentCulture),
                _dto.Status.ToString(), _dto.Kind.ToString(), _dto.EmployeeID.ToString() });
        }
    }
}
