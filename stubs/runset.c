/*
 * Plain stand-in for the native wave-optics engine (UniformWaveTurbRunScreens.dll and
 * runsetapi.dll), built into both libraries. It is no wave-optics simulation: each frame of the
 * target plane is a sum of Gaussian speckles whose size, number and spread follow the
 * parameters the runner sets, and which circle with the wind.
 *
 *   combined r0      r0 = (sum of r0_i^(-5/3))^(-3/5), infinite when every screen's is
 *   speckle radius   w_d = wavelength x path / diameter
 *   spread           w_t = wavelength x path / r0 x (1 - 0.8 x aoGain), 0 without turbulence
 *   speckles         N = (diameter / r0)^2, rounded, within 1..MAX_SPECKLES
 */
#include <math.h>
#include <stdlib.h>
#include <string.h>

#define OUTPUT_NAME "targetboard.integrated_intensity"
#define SIZE 64             /* samples across the target window */
#define WINDOW 1.0          /* target window width, m */
#define MAX_SPECKLES 64

typedef struct {
	float aoGain, wavelength, diameter, pathLength;
	float *screenR0, *yWind;
	int nScreens, nWind;
	double spotRadius, spinRate;
	int nSpeckles;
	double distance[MAX_SPECKLES], phase[MAX_SPECKLES], rate[MAX_SPECKLES];
	double time;
	int dims[2];
	float *frame;
} Runset;

/* The stand-in's own fixed-seed generator: a linear congruential step giving 0..1. */
static double nextRandom(unsigned int *seed)
{
	*seed = *seed * 1103515245u + 12345u;
	return ((*seed >> 8) & 0xffffff) / 16777216.0;
}

static void setVector(float **vector, int *length, const float *value, int n)
{
	*vector = realloc(*vector, n * sizeof(float));
	memcpy(*vector, value, n * sizeof(float));
	*length = n;
}

void *createRunset(int loadParallelLibraries)
{
	return calloc(1, sizeof(Runset));
}

void initRunset(void *runset)
{
	Runset *r = runset;
	r->dims[0] = r->dims[1] = SIZE;
	r->frame = calloc(SIZE * SIZE, sizeof(float));
}

void deleteSystem(void *runset)
{
	((Runset *) runset)->time = 0;
}

void setParameterValue(void *runset, const char *name, const float *value, int nDims, const int *dims)
{
	Runset *r = runset;
	if (!strcmp(name, "aoGain")) r->aoGain = *value;
	else if (!strcmp(name, "LaserWavelength")) r->wavelength = *value;
	else if (!strcmp(name, "TelescopeDiameter")) r->diameter = *value;
	else if (!strcmp(name, "PathLength")) r->pathLength = *value;
	else if (!strcmp(name, "ScreenR0")) setVector(&r->screenR0, &r->nScreens, value, dims[0]);
	else if (!strcmp(name, "YWind")) setVector(&r->yWind, &r->nWind, value, dims[0]);
}

void computeParameters(void *runset)
{
	Runset *r = runset;
	double sum = 0, wind = 0, r0, spread = 0, n;
	unsigned int seed = 1;
	int i;
	for (i = 0; i < r->nScreens; i++)
		sum += pow(r->screenR0[i], -5.0 / 3.0);
	r0 = pow(sum, -3.0 / 5.0);
	r->spotRadius = r->wavelength * r->pathLength / r->diameter;
	if (!isinf(r0))
		spread = r->wavelength * r->pathLength / r0 * (1 - 0.8 * r->aoGain);
	n = round(pow(r->diameter / r0, 2));
	r->nSpeckles = n < 1 ? 1 : n > MAX_SPECKLES ? MAX_SPECKLES : (int) n;
	for (i = 0; i < r->nWind; i++)
		wind += fabs(r->yWind[i]) / r->nWind;
	r->spinRate = wind / r->diameter;
	for (i = 0; i < r->nSpeckles; i++) {
		r->distance[i] = spread * sqrt(nextRandom(&seed));
		r->phase[i] = 2 * M_PI * nextRandom(&seed);
		r->rate[i] = 2 * nextRandom(&seed) - 1;
	}
}

/* Renders the target plane at t = stopTime, column-major. */
void runSystem(void *runset, double stopTime, int recordToDisk)
{
	Runset *r = runset;
	int row, column, i;
	double cx[MAX_SPECKLES], cy[MAX_SPECKLES], radiusSquared = pow(r->spotRadius, 2);
	r->time = stopTime;
	for (i = 0; i < r->nSpeckles; i++) {
		double angle = r->phase[i] + r->rate[i] * r->spinRate * r->time;
		cx[i] = r->distance[i] * cos(angle);
		cy[i] = r->distance[i] * sin(angle);
	}
	for (column = 0; column < SIZE; column++)
		for (row = 0; row < SIZE; row++) {
			double x = ((column + 0.5) / SIZE - 0.5) * WINDOW, y = ((row + 0.5) / SIZE - 0.5) * WINDOW, sum = 0;
			for (i = 0; i < r->nSpeckles; i++)
				sum += exp(-(pow(x - cx[i], 2) + pow(y - cy[i], 2)) / radiusSquared) / r->nSpeckles;
			r->frame[row + column * SIZE] = sum;
		}
}

int *getOutputValueDataDims(void *runset, const char *outputName)
{
	return strcmp(outputName, OUTPUT_NAME) ? NULL : ((Runset *) runset)->dims;
}

float *getOutputValueDataAddr(void *runset, const char *outputName)
{
	return strcmp(outputName, OUTPUT_NAME) ? NULL : ((Runset *) runset)->frame;
}
