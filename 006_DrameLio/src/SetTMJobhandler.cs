/*
 * Delegate that takes one ITMSearchJob; TranslationsComponent hands its jobs off through it.
 */
using DrameLio.Contracts;

namespace DrameLio
{
    public delegate void SetTMJobHandler(ITMSearchJob tmJob);
}
