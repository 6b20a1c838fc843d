/*
 * Changes a user's password only when the hash of the given current password equals the stored
 * hash, then stores the hash of the new password through the AppUser business object and returns
 * whether that update succeeded.
 */
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.Security;

namespace TVAMS.BusinessServices.UCController
{
    internal class UCChangePasswordCtrl
    {
        public bool ChangePassword(string currentPass, string newPassword, string userName)
        {
            AppUserDTO au = (AppUserDTO)AppUser.GetUserByUserName(userName);
            if (au == null)
                return false;

            if (Encrypter.Hash(currentPass) != au.Password)
                return false;

            au.Password = Encrypter.Hash(newPassword);
            AppUser userBO = new AppUser(au);
            return userBO.Update();
        }
    }
}
