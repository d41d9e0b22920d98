/*
 * Names a route by its start and end address strings, with value equality on both strings so it
 * can serve as a dictionary key in CachedRoutes.
 */
namespace Cytatra.VendSys.Core.Tsp {
    public class PointPair {
        public string Start {
            get;
            set;
        }

        public string End {
            get;
            set;
        }

        public PointPair() {
        }

        public PointPair(string start, string end) {
            this.Start = start;
            this.End = end;
        }

        public override string ToString() {
            return string.Format("{0} to {1}", this.Start, this.End);
        }

        private static bool IsClose(double d1, double d2) {
            return MathHelper.RoundGpsCoordinate(d1) == MathHelper.RoundGpsCoordinate(d2);
        }

        public override bool Equals(object obj) {
            return obj is PointPair &&
                this.Start == ((PointPair)obj).Start &&
                this.End == ((PointPair)obj).End;
        }

        /// <summary>
        /// Sums the two hashes, so A-to-B and B-to-A share a hash while Equals still tells them
        /// apart; a null Start or End throws NullReferenceException here.
        /// </summary>
        public override int GetHashCode() {
            return this.Start.GetHashCode() + this.End.GetHashCode();
        }
    }
}
