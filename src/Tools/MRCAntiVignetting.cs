/*
 * Estimates and removes vignetting from a greyscale image by dividing it by a fitted falloff
 * surface that is symmetric in both axes. GetBitmapArray loads one channel into A. Filter then
 * builds the surface from first-harmonic Fourier fits of each column and searches for the exponent
 * that leaves the corrected columns least curved, measured by POLY_FIT and the Mat_ helpers. It
 * then stretches the result by histogram percentiles, and SetBitmapArray stores it in _result.
 * UpdateStep reports progress through OnProgress, and when a BackgroundWorker is supplied, Filter
 * returns early at many points if cancellation is pending.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace MarsRoverCenterLibrary.Tools
{
    public class MRCAntiVignetting
    {
        /// <summary>
        /// Written only by SetBitmapArray at the very end of Filter, so it stays null on a fresh
        /// instance if loading fails or the run is cancelled.
        /// </summary>
        public Bitmap _result = null;

        /// <summary>
        /// Receives a fraction from 0 to 1 (t_step divided by t_total_step), raised on the thread
        /// that runs Filter.
        /// </summary>
        public event EventProgress OnProgress;
        public delegate void EventProgress(float p_pourcent);

        private string _filename = "";

        /// <summary>
        /// Loaded pixel values indexed as [x, flipped row], sized width by width.
        /// </summary>
        private double[,] A;


        /// <summary>
        /// Progress budget: 1024 units from the column pass plus 1024 per exponent iteration, over
        /// 15 iterations.
        /// </summary>
        private int t_total_step = 1024 * 16;
        private int t_step = 0;

        /// <summary>
        /// Null unless Filter(BackgroundWorker) has been called, in which case every cancellation
        /// check is skipped.
        /// </summary>
        private BackgroundWorker _bw = null;


        public MRCAntiVignetting(string p_filename)
        {
            _filename = p_filename;
        }

        /// <summary>
        /// Keeps the worker on the instance, so any later parameterless Filter call also honours
        /// its cancellation.
        /// </summary>
        public void Filter(BackgroundWorker p_bw)
        {
            _bw = p_bw;

            Filter();
        }

        public void Filter()
        {

            // Adding zero still raises OnProgress, which gives listeners a starting value before
            // the file is read.
            UpdateStep(0);

            if (_bw != null) if (_bw.CancellationPending) return;

            // A load failure has already been shown to the user, so the method just stops without
            // a result.
            if (!GetBitmapArray()) return;

            // Every loop uses N as both dimensions of A, so the input image must be 1024 pixels
            // wide.
            const int N = 1024;
            double dN = (double)N;
            // Weight of the histogram-stretched value in the final blend; the raw corrected value
            // gets 1 - k.
            double k = 0.70;

            // B names the same array as A, so reads of B see the loaded pixels.
            double[,] B = A;

            double[] alpha = new double[N];

            //
            // Compute phases from 90 to 270 deg
            //
            for (int i = 0; i < N; i++)
            {
                // Over this range cos runs 0 → -1 → 0 and sin runs 1 → 0 → -1, so the cosine term
                // gives one bump centred on row 512 and the sine term gives a tilt.
                alpha[i] = i * Math.PI / dN + 0.5 * Math.PI;
            }

            //
            // Duplicate original matrix B(i,j) = A(i,j)
            //
            for (int i = 0; i < N; i++)
            {
                for (int j = 0; j < N; j++)
                {
                    B[i, j] = A[i, j];
                }
            }

            //
            // Build fitting matrices
            //
            double[,] C = new double[N, N];
            double[] F = new double[N];
            double[] X = new double[N];
            double[] XR = new double[N];
            double[] XI = new double[N];
            double[] F2 = new double[N];


            // One buffer is reused for every column, and each pass overwrites it completely.
            ComplexF[] Cmplx = new ComplexF[N];

            for (int j = 0; j < N; j++)
            {
                for (int i = 0; i < N; i++) F[i] = B[i, j];

                for (int i = 0; i < N; i++)
                {
                    Cmplx[i].Re = (float)B[i, j];
                    Cmplx[i].Im = 0;
                }

                // Adds one unit per column, 1024 in all, which matches the column share of
                // t_total_step.
                UpdateStep(1);
                if (_bw != null) if (_bw.CancellationPending) return;


                Fourier.FFT(
                    Cmplx, 
                    N,
                    FourierDirection.Backward);

                // Dividing by N scales the transform output so that bin 0 becomes the column mean.
                for (int i = 0; i < N; i++)
                {
                    Cmplx[i].Re = (float)(Cmplx[i].Re / dN);
                    Cmplx[i].Im = (float)(Cmplx[i].Im / dN);
                }

                // Bins 0 and 1 become cosine and sine amplitudes, and F2 rebuilds only the mean
                // plus the first harmonic over alpha, so each column of C is a smooth single-bump
                // profile.
                for (int i = 0; i < N; i++) XR[i] = 2 * Cmplx[i].Re;
                for (int i = 0; i < N; i++) XI[i] = -2 * Cmplx[i].Im;
                for (int i = 0; i < N; i++) F2[i] = XR[0] / 2 + XR[1] * Math.Cos(alpha[i]) + XI[1] * Math.Sin(alpha[i]);
                for (int i = 0; i < N; i++) C[i, j] = F2[i];

            }

            //
            // Compute X(j) = Mean(C(*,j))
            //
            double[] Xj = new double[N];
            for (int j = 0; j < N; j++)
            {
                Xj[j] = 0;
                for (int i = 0; i < N; i++)
                {
                    // Xj[j] averages row j of C across all columns, which collapses the smoothed
                    // profiles into one 1-D profile.
                    Xj[j] = Xj[j] + C[j, i];
                }
                Xj[j] = Xj[j] / N;
            }

            //
            // Compute sym fitting function
            //
            double[] f = new double[N];
            for (int i = 0; i < N; i++)
            {
                // Index i is paired with its mirror (0 with 1023, 511 with 512), so f is symmetric
                // about the centre.
                f[i] = (Xj[i] + Xj[Xj.Length - i - 1]) / 2;
            }

            //
            // Compute the 2D fitting function
            //
            double[,] G1 = new double[N, N];
            for (int i = 0; i < N; i++)
            {
                for (int j = 0; j < N; j++) G1[i, j] = f[i];
            }

            double[,] G2 = new double[N, N];
            for (int i = 0; i < N; i++)
            {
                // This gives G2[i,j] = (f[i] + f[j]) / 2; for example, f[i] = 0.8 and f[j] = 1.0
                // give 0.9.
                for (int j = 0; j < N; j++) G2[i, j] = (G1[i, j] + G1[j, i]) / 2;
            }

            //
            // Normalization to 0 ~ 1
            //
            double maxG2 = double.MinValue;
            for (int i = 0; i < N; i++)
            {
                for (int j = 0; j < N; j++) if (maxG2 < G2[i, j]) maxG2 = G2[i, j];
            }
            double[,] G = new double[N, N];
            for (int i = 0; i < N; i++)
            {
                // After the division the peak equals 1, so raising G to a power keeps the centre
                // fixed and deepens only the falloff.
                for (int j = 0; j < N; j++) G[i, j] = G2[i, j] / maxG2;
            }

            if (_bw != null) if (_bw.CancellationPending) return;
            //
            // Compute exponent 'e' by sampling method
            // Iteratively narrowing the sampled exponents
            //

            double[,] GX = (double[,])G.Clone();


            double[] nc = new double[3];
            double ntemp = 0.0;
            // The starting bracket of candidate exponents is 1, 16 and 31.
            nc[0] = 1.0;
            nc[1] = 16.0;
            nc[2] = 31.0;

            double[] CX = new double[N];
            // The coordinates are centred (-511.5 to 511.5) so that a quadratic coefficient
            // measures curvature about the image centre.
            for (int i = 0; i < N; i++) CX[i] = i - N / 2.0 + 0.5;

            double[,] RT = new double[3, N];
            double[] bRT = new double[3];
            double[] CY = new double[N];
            double[] OS = new double[3];
            double[,] Z = new double[N, N];

            if (_bw != null) if (_bw.CancellationPending) return;
            // Each iteration tests three exponents, running 1024 quadratic fits for each one.
            for (int iter = 0; iter < 15; iter++)
            {
                for (int i = 0; i < 3; i++)
                {
                    if (_bw != null) if (_bw.CancellationPending) return;
                    for (int r = 0; r < N; r++)
                    {
                        for (int c = 0; c < N; c++) G[r, c] = Math.Pow(GX[r, c], nc[i]);
                    }

                    for (int r = 0; r < N; r++)
                    {
                        // Z is the image corrected with this candidate exponent.
                        for (int c = 0; c < N; c++) Z[r, c] = B[r, c] / G[r, c];
                    }

                    for (int c = 0; c < N; c++)
                    {
                        if (_bw != null) if (_bw.CancellationPending) return;
                        for (int j = 0; j < N; j++) CY[j] = Z[j, c];
                        // POLY_FIT returns coefficients lowest power first, so OS[2] is the
                        // quadratic term.
                        OS = POLY_FIT(CX, CY, 2);
                        for (int j = 0; j < 3; j++) RT[j, c] = OS[j];
                    }

                    bRT[i] = 0;
                    // The square root of a square is the absolute value, so bRT[i] sums the
                    // absolute curvature over all columns; a lower total means flatter corrected
                    // columns.
                    for (int j = 0; j < N; j++) bRT[i] = bRT[i] + Math.Sqrt(RT[2, j] * RT[2, j]);
                }

                if (_bw != null) if (_bw.CancellationPending) return;

                Console.WriteLine("BOUCLE K : " + iter);
                Console.WriteLine("STEP RT  " + bRT[0] + " | " + bRT[1] + " | " + bRT[2]);

                // pick the two smallest errors
                int iMin = 0, iMid = 1;
                // For example, bRT = [5, 2, 9] gives iMin = 1; iMid starts at 0 and stays there,
                // because 9 is not smaller than 5.
                for (int i = 1; i < bRT.Length; i++)
                {
                    if (bRT[iMin] > bRT[i]) iMin = i;
                }
                if (iMin != 0) iMid = 0;
                else iMid = 1;
                for (int i = 0; i < bRT.Length; i++)
                {
                    if (i != iMin)
                        if (bRT[iMid] > bRT[i]) iMid = i;
                }

                double[] nc_new = new double[3];
                // With that example and nc = [1, 16, 31], the new triple is [16, 8.5, 1].
                nc_new[0] = nc[iMin];
                nc_new[1] = (nc[iMin] + nc[iMid]) / 2.0;
                nc_new[2] = nc[iMid];
                nc = nc_new;

                // Sorting ascending gives [1, 8.5, 16], so nc[0] and nc[2] are the bracket ends.
                for (int i = 0; i < nc.Length; i++)
                {
                    for (int j = i; j < nc.Length; j++)
                    {
                        if (nc[j] < nc[i])
                        {
                            ntemp = nc[j];
                            nc[j] = nc[i];
                            nc[i] = ntemp;
                        }
                    }
                }

                nc_new = new double[3];
                // Each end moves outward by 5% of its neighbouring gap, giving [0.625, 8.5,
                // 16.375], so the true minimum can still lie just outside the bracket.
                nc_new[0] = nc[0] - 0.05 * (nc[1] - nc[0]);
                nc_new[1] = nc[1];
                nc_new[2] = nc[2] + 0.05 * (nc[2] - nc[1]);
                nc = nc_new;

                Console.WriteLine("INT  " + nc[0] + " | " + nc[1] + " | " + nc[2]);

                // After the fifteenth iteration t_step reaches t_total_step exactly.
                UpdateStep(1024);
                if (_bw != null) if (_bw.CancellationPending) return;
            }

            //bubble sort (3 items)
            Console.WriteLine("CHOSE EXP WITHOUT SORT = " + nc[2].ToString()) ;
            for (int i = 0; i < nc.Length; i++)
            {
                for (int j = i; j < nc.Length; j++)
                {
                    if (nc[j] < nc[i])
                    {
                        ntemp = nc[j];
                        nc[j] = nc[i];
                        nc[i] = ntemp;
                    }
                }
            }


            // The lowest end of the final bracket becomes the exponent.
            double n = nc[0];
            Console.WriteLine("CHOSE EXP = " + n.ToString());


            //
            // Fit the Background
            //
            for (int i = 0; i < N; i++)
            {
                for (int j = 0; j < N; j++) G[i, j] = Math.Pow(GX[i, j], n);
            }

            double[,] E = new double[N, N];
            double maxE = 0; ;

            for (int i = 0; i < N; i++)
            {
                for (int j = 0; j < N; j++)
                {
                    // maxE starts at 0, so negative ratios never set the histogram size.
                    E[i, j] = A[i, j] / G[i, j];
                    if (E[i, j] > maxE) maxE = E[i, j];
                }
            }

            //
            // Histogram normalization
            //
            int nE = (int)Math.Floor(maxE);

            // One bin per integer level from 0 to floor(maxE), so the floor of any positive E has
            // a bin.
            double[] His = new double[nE + 1];

            int All;
            // Each pixel is counted three times here and below, so normalised bins are plain pixel
            // fractions.
            All = N * N * 3;

            if (_bw != null) if (_bw.CancellationPending) return;
            //
            // Build histogram for each color level
            //
            for (int i = 0; i < N; i++)
            {
                for (int j = 0; j < N; j++)
                {
                    if (E[i, j] > 0)
                    {
                        int n1 = Convert.ToInt32(Math.Floor(E[i, j]));
                        His[n1] = His[n1] + 3;
                    }
                    else
                    {
                        // Zero and negative values all fall into bin 0.
                        His[0] = His[0] + 3;
                    }
                }
            }

            //
            // Normalize Histogram
            //
            for (int i = 0; i < His.Length; i++)
            {
                His[i] = His[i] / All;
            }

            //
            // Compute Counts
            //
            double Max = 0;
            // Max is the first level from 1 upward where the running sum reaches 99%; the loop
            // stops there, so later bins are never summed.
            for (int i = 1; i < His.Length; i++)
            {
                His[i] = His[i] + His[i - 1];
                if (His[i] >= 0.99)
                {
                    Max = i;
                    break;
                }
            }

            double Min = 0;
            // Min is the first level whose value in His reaches 1%; at or below Max those values
            // are running sums, which makes Min the 1% level.
            for (int i = 1; i < His.Length; i++)
            {
                if (His[i] >= 0.01)
                {
                    Min = i;
                    break;
                }
            }

            // Max now holds the width of the 1–99% range and becomes the stretch divisor.
            Max = Max - Min;

            if (_bw != null) if (_bw.CancellationPending) return;
            double[,] F3 = new double[N, N];

            double e;
            double e3;
            for (int i = 0; i < N; i++)
            {
                for (int j = 0; j < N; j++)
                {
                    // For example, E = 100, Min = 20 and range 160 give e = 80·255/160 = 127.5.
                    e = (E[i, j] - Min) * 255 / Max;
                    if (e > 255) e = 255;
                    if (e < 0) e = 0;

                    e3 = E[i, j];
                    if (e3 > 255) e3 = 255;
                    if (e3 < 0) e3 = 0;

                    // Continuing the example, e3 = 100 gives 0.7·127.5 + 0.3·100 = 119.25, which
                    // is written as 119.
                    F3[i, j] = e * k + e3 * (1 - k);
                }
            }


            if (_bw != null) if (_bw.CancellationPending) return;


            SetBitmapArray(F3);

       

         
        }


       // %y=f(x) 
        public double[] POLY_FIT(double[] X, double[] Y, int NDEGREE)
        {
            // A least-squares fit through the normal equations: s[j,k] = Σx^(j+k) and t[p] =
            // Σy·x^p, and the coefficients are s⁻¹·t, lowest power first.
            int N = X.Length;

            // A length mismatch only shows a message; the fit still runs.
            if (N != Y.Length)
                MessageBox.Show("X and Y must have same number of elements.");

            int M = NDEGREE + 1;  // Number of coefficients
            double[,] s = new double[M, M];
            double[] t = new double[M];
            double[] R = Y;

            s[0, 0] = N;
            t[0] = 0;
            for (int i = 0; i < R.Length; i++) t[0] = t[0] + R[i];

            double[] U = new double[X.Length];
            for (int i = 0; i < U.Length; i++) U[i] = 1.0;


            for (int p = 1; p <= 2 * NDEGREE; p++)
            {
                // U holds x^p for every point, raised by one power on each pass.
                for (int i = 0; i < R.Length; i++) U[i] = U[i] * X[i];

                if (p < M)
                {
                    t[p] = 0;
                    for (int i = 0; i < R.Length; i++) t[p] = t[p] + R[i] * U[i];
                }

                double S = 0;
                for (int i = 0; i < U.Length; i++) S = S + U[i];
                // Each power sum fills its whole anti-diagonal j+k = p; for degree 2, p = 2 fills
                // s[0,2], s[1,1] and s[2,0].
                for (int j = Math.Max(0, p - NDEGREE); j <= Math.Min(p, NDEGREE); j++) s[j, p - j] = S;
            }


            // Mat_invMat returns null when the determinant is exactly zero.
            s = Mat_invMat(s);

            double[] A = new double[M];
            for (int i = 0; i < M; i++)
            {
                A[i] = 0;
                for (int j = 0; j < M; j++) A[i] = A[i] + t[j] * s[i, j];
            }

            return A;
        }


        /// <summary>
        /// Laplace expansion along the first row, called recursively on each minor with alternating
        /// signs; the cost grows factorially, which is small for 3×3.
        /// </summary>
        double Mat_determinant(double[,] A)
        {
            int i;
            double dR = 0.0;

            if (A.GetLength(0) == 1) return A[0, 0];
            else if (A.GetLength(0) == 2) return A[0, 0] * A[1, 1] - A[0, 1] * A[1, 0];
            else
            {
                for (i = 0; i < A.GetLength(1); i++)
                {
                    double[,] sous_mat = Mat_sousMat(A, 0, i);

                    if (i % 2 == 0)
                    {
                        dR = dR + A[0, i] * Mat_determinant(sous_mat);
                    }
                    else
                    {
                        dR = dR + (-1.0) * A[0, i] * Mat_determinant(sous_mat);
                    }
                }
                return dR;
            }
        }


        /// <summary>
        /// Each entry is the signed determinant of the minor with row i and column j removed.
        /// </summary>
        double[,] Mat_coMat(double[,] A)
        {
            int i, j;
            double[,] R = new double[A.GetLength(0), A.GetLength(1)];

            for (i = 0; i < R.GetLength(0); i++)
            {
                for (j = 0; j < R.GetLength(1); j++)
                {
                    double[,] sous_mat = Mat_sousMat(A, i, j);

                    if ((i + j) % 2 == 0)
                    {
                        R[i, j] = Mat_determinant(sous_mat);
                    }
                    else
                    {
                        R[i, j] = (-1.0) * Mat_determinant(sous_mat);
                    }
                }
            }
            return R;
        }


        /// <summary>
        /// l2 wraps at R.GetLength(0), so the fill order assumes a square input.
        /// </summary>
        double[,] Mat_sousMat(double[,] A, int i, int j)
        {

            int k1, k2;
            int l1 = 0, l2 = 0;


            double[,] R = new double[A.GetLength(0) - 1, A.GetLength(1) - 1];

            for (k1 = 0; k1 < A.GetLength(0); k1++)
            {
                for (k2 = 0; k2 < A.GetLength(1); k2++)
                {

                    if (k1 != i && k2 != j)
                    {
                        R[l1, l2] = A[k1, k2];

                        if (l2 < R.GetLength(0) - 1) l2++;
                        else
                        {
                            l2 = 0;
                            l1++;
                        }
                    }

                }
            }
            return R;
        }



        /// <summary>
        /// Indexing R[i,j] with A's bounds works for square matrices, which is all Mat_invMat
        /// passes.
        /// </summary>
        double[,] Mat_transpose(double[,] A)
        {
            int i, j;
            double[,] R = new double[A.GetLength(1), A.GetLength(0)];

            for (i = 0; i < A.GetLength(0); i++)
            {
                for (j = 0; j < A.GetLength(1); j++)
                {
                    R[i, j] = A[j, i];
                }
            }
            return R;
        }


        double[,] Mat_mul(double[,] A, double d)
        {
            int i, j;
            double[,] R = new double[A.GetLength(0), A.GetLength(1)];

            for (i = 0; i < A.GetLength(0); i++)
            {
                for (j = 0; j < A.GetLength(1); j++)
                {
                    R[i, j] = d * A[i, j];
                }
            }
            return R;
        }

        /// <summary>
        /// The inverse is the transposed cofactor matrix divided by the determinant.
        /// </summary>
        double[,] Mat_invMat(double[,] A)
        {
            double d = Mat_determinant(A);

            if (d == 0) return null;
            else
            {
                double[,] comat = Mat_coMat(A);
                double[,] R = Mat_transpose(comat);
                double[,] R2 = Mat_mul(R, 1.0 / d);
                return R2;
            }
        }


        /// <summary>
        /// The determinant of this matrix is -300, so an inverse exists.
        /// </summary>
        public void TestInv()
        {
            double[,] dat = new double[3, 3];

            dat[0, 0] = 15; dat[0, 1] = -16; dat[0, 2] = -17;
            dat[1, 0] = 20; dat[1, 1] = 21; dat[1, 2] = 22;
            dat[2, 0] = 30; dat[2, 1] = 31; dat[2, 2] = 32;


            double[,] Rdat = Mat_invMat(dat);

            double TestP = Rdat[0, 0];
        }


        /// <summary>
        /// A plain pair of doubles; the transform in Filter uses ComplexF instead.
        /// </summary>
        public class Complex
        {
            public double RE = 0;
            public double IM = 0;
        }



        public unsafe bool GetBitmapArray()
        {
            Bitmap bitmap;
            try
            {
                bitmap = new Bitmap(_filename);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false; 
            }

            Rectangle r = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            
            // Both dimensions come from the width, so the rows read equal the width.
            A = new double[bitmap.Width, bitmap.Width];

            // The read uses 32bpp ARGB regardless of the file format, so each pixel is 4 bytes and
            // rows are contiguous.
            BitmapData bitData = bitmap.LockBits(r, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte* pbitDataArray = (byte*)bitData.Scan0.ToPointer();
            int Pt = 0;
            int j2 = bitmap.Width;
            try
            {
                for (int j = 0; j < A.GetLength(1); j++)
                {
                    for (int i = 0; i < A.GetLength(0); i++)
                    {
                        // Only byte 0 (blue in ARGB memory order) is kept, stored as A[x,
                        // width-1-y], which flips the rows.
                        A[i, j2 - j - 1] = pbitDataArray[Pt];
                        Pt = Pt + 4;
                    }
                }
            }
            catch (Exception)
            { 

            }
            // Only A keeps the data once the bitmap is released.
            bitmap.UnlockBits(bitData);
            bitmap.Dispose();

            return true;
        }

        public unsafe void SetBitmapArray(double[,] p_data)
        {
            int vertical_size = p_data.GetLength(0);
            int horizontal_size = p_data.GetLength(1);

            // Width comes from the first dimension and height from the second.
            Bitmap result = new Bitmap(p_data.GetLength(0), p_data.GetLength(1), PixelFormat.Format32bppRgb);
            Rectangle rs = new Rectangle(0, 0, result.Width, result.Height);
            BitmapData bitResultData = result.LockBits(rs, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            byte* pbitResultDataArray = (byte*)bitResultData.Scan0.ToPointer();


            int Pt = 0;
            for (int j = 0; j < p_data.GetLength(1); j++)
            {
                for (int i = 0; i < p_data.GetLength(0); i++)
                {
                    // Reading p_data[x, N-1-y] undoes the row flip from GetBitmapArray; the same
                    // value goes into the blue, green and red bytes, giving grey, and
                    // Convert.ToByte rounds values and throws outside 0–255, so callers must clamp
                    // first.
                    pbitResultDataArray[Pt + 2] = pbitResultDataArray[Pt + 1] = pbitResultDataArray[Pt] = Convert.ToByte(p_data[i, vertical_size - j - 1]);
                    // Skipping the fourth byte leaves alpha untouched.
                    Pt++; Pt++; Pt++; Pt++;
                }
            }
            result.UnlockBits(bitResultData);


            _result = result;
        }


        private void UpdateStep(int p_add_step)
        {
            t_step = t_step + p_add_step;
            // The step count is capped so the reported fraction never exceeds 1; after the column
            // pass it reads 1024/16384 = 0.0625.
            if (t_step > t_total_step) t_step = t_total_step;

            if (OnProgress != null) OnProgress((float)t_step / (float)t_total_step);
        }
    }
}
