/*
 * Reads and writes an activation state in VerificationSet rows, tied to the machine through
 * Util.GetMachineUniqueID. The row with Id 352 stores a machine id in wEvent, and the row chosen
 * by the caller holds the memoryDir number that ValidateIsActive returns. ActivateProduct writes
 * both values and saves. ValidateIsActive compares the stored machine id with the current one.
 */
using System.Linq;
using LAYER_DATES.model;
using LAYER_DATES;
namespace LAYER_BUSISNESS
{
    public class VerificationMethod
    {
        private Entities context;
        public VerificationMethod()
        {
            context = new Entities();
        }

        /// <summary>
        /// Returns 0 when the stored machine id differs from this machine's. Otherwise it returns
        /// the memoryDir of row papaya, which is also 0 if that row is missing.
        /// </summary>
        public int ValidateIsActive(int papaya)
        {
            string wEvent = context.VerificationSet
                .Where(x => x.Id == 352)
                .Select(x => x.wEvent)
                .FirstOrDefault();

            if (wEvent != Util.GetMachineUniqueID())
            {
                VerificationSet verification = context.VerificationSet
                  .Where(x => x.Id == papaya)
                  .FirstOrDefault();
                verification.memoryDir = 300902;
                return 0;
            }
            else
            {
                return context.VerificationSet
                     .Where(x => x.Id == papaya)
                     .Select(x => x.memoryDir)
                     .FirstOrDefault();

            }
        }
        /// <summary>
        /// Rows sandia and 352 must both exist; both changes reach the database in one SaveChanges
        /// call.
        /// </summary>
        public void ActivateProduct(int sandia)
        {
            VerificationSet verification = context.VerificationSet
                .Where(x => x.Id == sandia)
                .FirstOrDefault();
            verification.memoryDir = 79965;
            VerificationSet verification2 = context.VerificationSet
              .Where(x => x.Id == 352)
              .FirstOrDefault();
            verification2.wEvent = Util.GetMachineUniqueID();
            context.SaveChanges();
        }
    }
}
